/*
 * Supplies the main form's shared pieces: a struct of capacity counters and flags, several
 * enumerations, the message boxes, text lookup, relabelling of device groups and centring of
 * labels. All shown text goes through textos, which reads the data table dt by text row and
 * language column. Both mensagem and message therefore depend on dt being loaded and on the lang
 * field. traduzcoluna uses the same lookup to rewrite the group names stored in the device and
 * loop tables. The separate class get_bd_data looks up rows in a LoopDataSet by name, including
 * those rewritten group names.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Loop_Calculator
{
    public partial class Main : Form
    {

        #region Structures & Enumerators
        // Structures
        private struct limites_t
        {
            /// <summary>
            /// The fields come in used_/limit_ count pairs and in full_/exceeded_ flags. They are
            /// plain ints and bools, so any consistency between a used count and its limit is kept
            /// by the code that writes them, not by the struct.
            /// </summary>
            public int used_i_molex;
            public int used_ioaux;
            public int limit_ioaux;
            public int used_channels;
            public int limit_channels;
            public int used_dg;
            public int limit_dg;
            public int used_int;
            public int limit_int;
            public int used_repeaters;
            public int limit_repeaters;
            public int used_displays;
            public int limit_displays;
            public int remain_slot_mix;
            public int limit_slot_mix;
            public int mix_count_int;
            public int mix_count_dg;
            public int main_panel_int_count;
            public int aux_panel_int_count;
            public string main_panel;
            public string actual_panel;
            public bool full_channels;
            public bool full_ioaux;
            public bool full_slot_int;
            public bool full_slot_dg;
            public bool full_repeaters;
            public bool main_panel_interface_fault;
            public bool aux_panel_interface_fault;
            public bool exceeded_channels;
            public bool exceeded_ioaux;
            public bool exceeded_slot_int;
            public bool exceeded_slot_dg;
            public bool exceeded_repeaters;
            public bool exceeded_displays;
            public bool exceeded_interfaces;
            public bool exceeded_sirenes;
            public bool exceeded_acessorios;
            public bool exceeded_loop;
            public bool exceeded_en54;
            public bool exceeded_addresses;
            public string panel_type;

            /// <summary>
            /// Puts every counter at zero, both panel names at the empty string and every flag at
            /// false. panel_type is not assigned here, so it keeps its earlier value, which is null
            /// for a fresh struct. Because limites_t is a value type, the call only affects the
            /// variable it is made on, not a copy returned from a property or method.
            /// </summary>
            public void init_vars()
            {
                used_i_molex = 0;
                used_ioaux = 0;
                limit_ioaux = 0;
                used_channels = 0;
                limit_channels = 0;
                used_dg = 0;
                limit_dg = 0;
                used_int = 0;
                limit_int = 0;
                remain_slot_mix = 0;
                limit_slot_mix = 0;
                used_repeaters = 0;
                limit_repeaters = 0;
                used_displays = 0;
                limit_displays = 0;
                mix_count_int = 0;
                mix_count_dg = 0;
                main_panel_int_count = 0;
                aux_panel_int_count = 0;
                main_panel = "";
                actual_panel = "";
                full_channels = false;
                full_ioaux = false;
                full_slot_int = false;
                full_slot_dg = false;
                full_repeaters = false;
                main_panel_interface_fault = false;
                aux_panel_interface_fault = false;
                exceeded_channels = false;
                exceeded_ioaux = false;
                exceeded_slot_int = false;
                exceeded_slot_dg = false;
                exceeded_repeaters = false;
                exceeded_displays = false;
                exceeded_interfaces = false;
                exceeded_sirenes = false;
                exceeded_acessorios = false;
                exceeded_loop = false;
                exceeded_en54 = false;
                exceeded_addresses = false;
            }

            /// <summary>
            /// Does a narrower reset than init_vars. It zeroes the counters and clears both panel
            /// names, but leaves used_i_molex, panel_type and every full_ and exceeded_ flag as
            /// they were. Callers that also need the flags cleared must call init_vars instead.
            /// </summary>
            public void reset_vars()
            {
                this.used_ioaux = 0;
                this.limit_ioaux = 0;
                this.used_channels = 0;
                this.limit_channels = 0;
                this.used_dg = 0;
                this.limit_dg = 0;
                this.used_int = 0;
                this.limit_int = 0;
                this.remain_slot_mix = 0;
                this.limit_slot_mix = 0;
                this.used_repeaters = 0;
                this.limit_repeaters = 0;
                this.used_displays = 0;
                this.limit_displays = 0;
                this.mix_count_int = 0;
                this.mix_count_dg = 0;
                this.main_panel_int_count = 0;
                this.aux_panel_int_count = 0;
                this.main_panel = "";
                this.actual_panel = "";
            }
        };

        // Enumerators
        private enum state_t
        {
            /// <summary>
            /// Only NONE has an explicit value; each later member is one more than the previous,
            /// ending at INIT = 24. For example, YES is 17, NO is 18 and CANCEL is 19, so they do
            /// not match the 0/1/2 codes that mensagem returns. Inserting a member shifts every
            /// value after it.
            /// </summary>
            NONE = 0,
            INCREMENT,
            ADD_ROW,
            DECREMENT,
            REMOVE,
            FULL,
            ALREADY_EXIST,
            FOUND,
            EXCEEDED_REPEATER,
            EXCEEDED_INTERFACE,
            EXCEEDED_DISPOSITIVOS,
            HIDE,
            SHOW,
            SYSTEM_TAB,
            LOOP_TAB,
            REPEATER_LOOP_TAB,
            PROJECT_TAB,
            YES,
            NO,
            CANCEL,
            READ_FILE,
            SAVE_FILE,
            NEW_PROJ,
            HOME,
            INIT
        };
        /// <summary>
        /// Members are numbered from NONE = 0 to LOOPMODULES = 9 in declaration order. Any integer
        /// stored or compared as a botao_t depends on that order staying fixed.
        /// </summary>
        public enum botao_t
        {
            NONE = 0,
            PAINEL,
            REPETIDOR,
            INTERFACE,
            SIRENES,
            ACESSORIOS,
            LOOPDETECTORS,
            LOOPCALLPOINT,
            LOOPSOUNDER,
            LOOPMODULES
        };
        /// <summary>
        /// PANEL is 0 and LOOP is 1. A cast from an int gives PANEL for 0, LOOP for 1, and an
        /// unnamed value for any other number.
        /// </summary>
        public enum device_connection_t
        {
            PANEL = 0,
            LOOP
        };

        /// <summary>
        /// Members have implicit values from 0 upward in declaration order. Reordering or inserting
        /// entries changes the number each one maps to.
        /// </summary>
        public enum customer_t
        {
            SYNOREN,
            JALVATIA,
            TORLANEX,
            BRAVIRO,
            QUANOMEX,
            MELVITRA,
            RENTETRO
        };
        #endregion


        #region Translate tool
        /************************************************/
        /* NAME : mensagem                              */
        /* DESC : Messages with 2 parameters            */
        /* INPUT: int (number)                          */
        /*      : string (devices)                      */
        /* OUTPUT : int choose YES = 0, NO = 1 or       */
        /*          CANCEL = 2 answer                   */
        /************************************************/
        private int mensagem(int m, string n)
        {
            // Shows one confirmation box picked by m and turns the button pressed into 0 for Yes,
            // 1 for No and 2 for Cancel. The choice is kept in the field mens and also returned.
            // Every box uses text row 142 as its caption. For an m outside 0 to 4, no box is shown
            // and the method returns whatever mens held from the previous call. The values of m
            // are not the state_t values: m == 1 here, while state_t.ALREADY_EXIST is 6.
            if (m == 0)
            {
                // Only this case offers Cancel, so it is the only one that can return 2. The other
                // cases use Yes/No boxes.
                res = MessageBox.Show(textos(143, lang), textos(142, lang), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (res == System.Windows.Forms.DialogResult.Yes)
                    mens = 0;
                else if (res == System.Windows.Forms.DialogResult.No)
                    mens = 1;
                else if (res == System.Windows.Forms.DialogResult.Cancel)
                    mens = 2;
            }
            else if (m == 1) // ALREADY_EXIST 
            {
                // The caller's text n is appended directly after text row 125. For example, n =
                // "X" shows the row-125 text immediately followed by "X", with no separator added
                // here.
                res = MessageBox.Show(textos(125, lang) + n, textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == System.Windows.Forms.DialogResult.Yes)
                    mens = 0;
                else if (res == System.Windows.Forms.DialogResult.No)
                    mens = 1;
            }
            else if (m == 2)
            {
                res = MessageBox.Show(textos(144, lang), textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == System.Windows.Forms.DialogResult.Yes)
                    mens = 0;
                else if (res == System.Windows.Forms.DialogResult.No)
                    mens = 1;
            }
            else if (m == 3) // EXCEEDED_NEW
            {
                res = MessageBox.Show(textos(152, lang), textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == System.Windows.Forms.DialogResult.Yes)
                    mens = 0;
                else if (res == System.Windows.Forms.DialogResult.No)
                    mens = 1;
            }
            else if (m == 4)
            {
                res = MessageBox.Show(textos(154, lang), textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == System.Windows.Forms.DialogResult.Yes)
                    mens = 0;
                else if (res == System.Windows.Forms.DialogResult.No)
                    mens = 1;
            }

            // With a Yes/No box, a dialog result other than Yes or No leaves mens unchanged. The
            // returned value then comes from an earlier call.
            return mens;
        }

        /************************************************/
        /* NAME : textos                                */
        /* DESC : get the language string               */
        /* INPUT: int (string position)                 */
        /*      : int (language - 0 PT, 1 EN, ...)      */
        /* OUTPUT : string (the string result)          */
        /************************************************/
        private string textos(int l, int m)
        {
            // The first argument selects the row of dt and the second selects the column, so
            // callers pass (text number, lang). An index outside dt's rows or columns makes the
            // DataTable indexer throw. A DBNull cell comes back as an empty string through
            // ToString.
            string t = "";
            t = dt.Rows[l][m].ToString();

            return t;
        }


        /************************************************/
        /* NAME : messages                              */
        /* DESC : give the text for showed messages     */
        /* INPUT: int (number message))                 */
        /* OUTPUT : none                                */
        /************************************************/
        private void message(int n)
        {
            // Maps n to a text row and shows an OK-only box. Cases 18 to 24 and 32 to 35 take
            // their caption from row 163; all others use row 142. No case exists for 16 or 31, and
            // case 14 shows nothing, so those values, like any number not listed, return silently.
            // Cases 7 and 9 show the same texts (152 and 154) that mensagem asks about for m == 3
            // and m == 4, but without a choice.
            switch (n)
            {
                // Informations
                case 0:
                    MessageBox.Show(textos(145, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Informations
                case 1:
                    MessageBox.Show(textos(146, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Erros
                case 2:
                    MessageBox.Show(textos(147, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                // Erros
                case 3:
                    MessageBox.Show(textos(148, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // Alert
                case 4:
                    MessageBox.Show(textos(149, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 5:
                    MessageBox.Show(textos(150, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 6:
                    MessageBox.Show(textos(151, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 7:
                    MessageBox.Show(textos(152, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Informations
                case 8:
                    MessageBox.Show(textos(153, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                // Alert
                case 9:
                    MessageBox.Show(textos(154, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 10:
                    MessageBox.Show(textos(155, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 11:
                    MessageBox.Show(textos(156, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 12:
                    MessageBox.Show(textos(157, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 13:
                    MessageBox.Show(textos(158, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 14:
                    break;
                // Informations
                case 15:
                    MessageBox.Show(textos(160, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Alert
                case 17:
                    MessageBox.Show(textos(162, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Informations
                case 18:
                    MessageBox.Show(textos(173, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Informations
                case 19:
                    MessageBox.Show(textos(174, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                // Informations
                case 20:
                    MessageBox.Show(textos(175, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Informations
                case 21:
                    MessageBox.Show(textos(176, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                // Informations
                case 22:
                    MessageBox.Show(textos(178, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Informations
                case 23:
                    MessageBox.Show(textos(179, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                // Informations
                case 24:
                    MessageBox.Show(textos(180, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                // Alert
                case 25:
                    MessageBox.Show(textos(181, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 26:
                    MessageBox.Show(textos(183, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 27:
                    MessageBox.Show(textos(184, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 28:
                    MessageBox.Show(textos(185, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 29:
                    MessageBox.Show(textos(186, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 30:
                    MessageBox.Show(textos(188, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case 32:
                    MessageBox.Show(textos(189, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 33:
                    MessageBox.Show(textos(190, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Alert
                case 34:
                    MessageBox.Show(textos(191, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                // Alert
                case 35:
                    MessageBox.Show(textos(170, lang), textos(163, lang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }
        #endregion

        /************************************************/
        /* NAME : traduzcoluna                          */
        /* DESC : Translate the devices name        */
        /* INPUT: none             */
        /* OUTPUT : none          */
        /************************************************/
        private void traduzcoluna()
        {
            // Reloads Dispositivos from the database before rewriting it. Any unsaved edits in
            // that table are replaced by the stored rows.
            dispositivosTableAdapter.Fill(loopDataSet.Dispositivos);
            // Each group value is compared exactly, including case, against several spellings of
            // four groups. The first branch that matches wins and writes the group text for the
            // current lang from rows 93 to 96. For example, a row holding "Sounders" gets
            // textos(95, lang). A value in none of the lists is left untouched. That includes a
            // translated text not found in the lists, which later calls will not remap either.
            foreach (DataRow Myrow2 in loopDataSet.Dispositivos.Rows)
                if (Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Detectores" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Detectors" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Melder" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Detektorer" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Ilmaisimet")
                    Myrow2[index_bd.Dispositivo_id_grupo] = textos(93, lang);
                else if (Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Botoneiras" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Call Points" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Handmelder" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Manuelle meldere" ||
                    Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Palopainikkeet" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Brandtryckknappar" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Pulsadores")
                    Myrow2[index_bd.Dispositivo_id_grupo] = textos(94, lang);
                else if (Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Sirenes" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Sounders" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Sirenen" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Sirener" ||
                    Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Sireenit" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Sirenas")
                    Myrow2[index_bd.Dispositivo_id_grupo] = textos(95, lang);
                else if (Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Módulos" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Modules" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Module" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Moduler" 
                    || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Moduulit" || Myrow2[index_bd.Dispositivo_id_grupo].ToString() == "Modulos")
                    Myrow2[index_bd.Dispositivo_id_grupo] = textos(96, lang);

            // Writes the rewritten group names back to the database through the adapter. Later
            // loads of Dispositivos then already return the current-language names.
            dispositivosTableAdapter.Update(loopDataSet.Dispositivos);

            // Update Found Devices String
            String tempstring = lacosBindingSource.Filter;
            // The current filter of lacosBindingSource is saved in tempstring and removed here.
            // The bound view therefore covers all rows while their group values change, and the
            // same filter string is put back after the loop.
            lacosBindingSource.RemoveFilter();

            // Applies the same mapping to the group column of the in-memory Lacos table. No
            // adapter update follows, so these changes stay in the dataset until other code saves
            // them.
            foreach (DataRow Myrow2 in loopDataSet.Lacos.Rows)
            {
                if (Myrow2[index_bd.Lacos_grupo].ToString() == "Detectores" || Myrow2[index_bd.Lacos_grupo].ToString() == "Detectors" || Myrow2[index_bd.Lacos_grupo].ToString() == "Melder" || Myrow2[index_bd.Lacos_grupo].ToString() == "Detektorer" || Myrow2[index_bd.Lacos_grupo].ToString() == "Ilmaisimet")
                    Myrow2[index_bd.Lacos_grupo] = textos(93, lang);
                else if (Myrow2[index_bd.Lacos_grupo].ToString() == "Botoneiras" || Myrow2[index_bd.Lacos_grupo].ToString() == "Call Points" || Myrow2[index_bd.Lacos_grupo].ToString() == "Handmelder" || Myrow2[index_bd.Lacos_grupo].ToString() == "Manuelle meldere" ||
                    Myrow2[index_bd.Lacos_grupo].ToString() == "Palopainikkeet" || Myrow2[index_bd.Lacos_grupo].ToString() == "Brandtryckknappar" || Myrow2[index_bd.Lacos_grupo].ToString() == "Pulsadores")
                    Myrow2[index_bd.Lacos_grupo] = textos(94, lang);
                else if (Myrow2[index_bd.Lacos_grupo].ToString() == "Sirenes" || Myrow2[index_bd.Lacos_grupo].ToString() == "Sounders" || Myrow2[index_bd.Lacos_grupo].ToString() == "Sirenen" || Myrow2[index_bd.Lacos_grupo].ToString() == "Sirener" ||
                    Myrow2[index_bd.Lacos_grupo].ToString() == "Sireenit" || Myrow2[index_bd.Lacos_grupo].ToString() == "Sirenas")
                    Myrow2[index_bd.Lacos_grupo] = textos(95, lang);
                else if (Myrow2[index_bd.Lacos_grupo].ToString() == "Módulos" || Myrow2[index_bd.Lacos_grupo].ToString() == "Modules" || Myrow2[index_bd.Lacos_grupo].ToString() == "Module" || Myrow2[index_bd.Lacos_grupo].ToString() == "Moduler"
                    || Myrow2[index_bd.Lacos_grupo].ToString() == "Moduulit" || Myrow2[index_bd.Lacos_grupo].ToString() == "Modulos")
                    Myrow2[index_bd.Lacos_grupo] = textos(96, lang);
            }
            // Restores the saved filter, so the grid shows the same selection as before, now with
            // translated group names.
            lacosBindingSource.Filter = tempstring;
        }
        
        /************************************************/
        /* NAME : locstring                              */
        /* DESC : Sets the location for the labels    */
        /* INPUT: none             */
        /* OUTPUT : none          */
        /************************************************/
        private void locstring()
        {
            // Centres each label horizontally within its container using x = container width / 2 −
            // label width / 2 in integer division, with a fixed y. For example, a container 301
            // wide and a label 121 wide give 150 − 60 = 90. The widths are read at call time, so
            // labels whose text or size changes later need this method to run again.
            lblsystem.Location = new System.Drawing.Point(panel2.Width / 2 - lblsystem.Width / 2, 53);
            lblloop.Location = new System.Drawing.Point(panel2.Width / 2 - lblloop.Width / 2, 130);
            lbldataproj.Location = new System.Drawing.Point(pnldadosprojecto.Width / 2 - lbldataproj.Width / 2, 1);
            lblsispaineis.Location = new System.Drawing.Point(pnlsispaineis.Width / 2 - lblsispaineis.Width / 2, 1);
            lblsisinterface.Location = new System.Drawing.Point(pnlsisinterface.Width / 2 - lblsisinterface.Width / 2, 1);
            lblsireneconv.Location = new System.Drawing.Point(pnlsissirenes.Width / 2 - lblsireneconv.Width / 2, 1);
            lblacessorios.Location = new System.Drawing.Point(pnlsisacessorios.Width / 2 - lblacessorios.Width / 2, 1);
            lbltotal.Location = new System.Drawing.Point(pnlrespanel.Width / 2 - lbltotal.Width / 2, 1);
            lblsislacos.Location = new System.Drawing.Point(pnlsislacos.Width / 2 - lblsislacos.Width / 2, 1);
            lblloopinfo.Location = new System.Drawing.Point(pnlloopinfotop.Width / 2 - lblloopinfo.Width / 2, 1);
            lblresultlaco.Location = new System.Drawing.Point(panelrestop.Width / 2 - lblresultlaco.Width / 2, 1);
            // This label is offset by a fixed 50 rather than half its own width. It is centred
            // only when it is 100 wide.
            lblselectedpanel.Location = new System.Drawing.Point(pnlselectedpanel.Width / 2 - 50, 1);
        }
    }

    /// <summary>
    /// Reads single values from LoopDataSet tables by matching a row's name column. It holds no
    /// state, so each call scans the given dataset afresh.
    /// </summary>
    public class get_bd_data
    {
        /// <summary>
        /// Returns column field, as a string, of the first Dispositivos row whose group column
        /// equals item exactly. It returns an empty string if no row matches. traduzcoluna rewrites
        /// that column, so item must be in the form the column holds after that rewrite.
        /// </summary>
        public string get_dispositivos_data_field(LoopDataSet tabela, string item, int field)
        {
            string s = "";

            // The scan stops at the first match through break. For rows that share the same group
            // value, only the earliest row's field is ever returned.
            foreach (DataRow row in tabela.Dispositivos.Rows)
            {
                /* Compare item name with the cell content, 
                   however it introduces a bug if more than one entry is the same -> don't touch it */
                if (row[index_bd.Dispositivo_id_grupo].ToString() == item)
                {
                    // field is a column index. A value outside the table's columns throws, while a
                    // DBNull cell yields an empty string.
                    s = row[field].ToString();
                    break;
                }
            }
            return s;
        }

        /// <summary>
        /// Works like get_dispositivos_data_field but on the Painel table, matching the panel name
        /// column with ordinal, case-sensitive equality. An empty string is returned when no panel
        /// has that name.
        /// </summary>
        public string get_panel_data_field(LoopDataSet tabela, string item, int field)
        {
            string s = "";

            // Only the first Painel row whose name equals item is read. Later rows with the same
            // name are never reached.
            foreach (DataRow row in tabela.Painel.Rows)
            {
                /* Compare item name with the cell content, 
                   however it introduces a bug if more than one entry is the same -> don't touch it */
                if (row[index_bd.Painel_nome].ToString().Equals(item))
                {
                    s = row[field].ToString();
                    break;
                }
            }
            return s;
        }
        /// <summary>
        /// Reports whether the first Painel row named item has a psu column value greater than
        /// zero. For example, 1 gives true, and 0 or a negative number gives false.
        /// </summary>
        public bool is_psu(LoopDataSet tabela, string item)
        {
            foreach (DataRow row in tabela.Painel.Rows)
            {
                /* Compare item name with the cell content, 
                   however it introduces a bug if more than one entry is the same -> don't touch it */
                if (row[index_bd.Painel_nome].ToString().Equals(item))
                {
                    // Convert.ToInt16 throws for a DBNull cell or for a value outside the Int16
                    // range. Such a row does not fall through to false.
                    if (Convert.ToInt16(row[index_bd.Painel_psu]) > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            // Reached only when no Painel row has the given name. A missing panel is reported the
            // same way as one whose psu value is zero.
            return false;
        }
    }
}
