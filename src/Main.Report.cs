/*
 * Builds a plain-text project report, writes it to Report.doc in the application's base directory,
 * then reads it back and opens it in a print preview. The menu handler takes project fields from
 * the form's controls and walks the Sistema rows of loopDataSet in order. The row position k
 * indexes per-system arrays such as quistotal, alarmtotal and bateriatotal. The handler then adds
 * interface, siren, accessory and loop sections, and a price quote when orca is set. All output
 * goes through the form-level StreamWriter SW, which introduzir_linha_completa also writes to, so
 * SW must be open while that helper runs and closed before ReadDocument reopens the file. Filters
 * on sistemaBindingSource and lacosBindingSource are removed while the report is built and
 * restored afterwards, and columns are aligned by fixed-width padding inside an 80-character line.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;



namespace Loop_Calculator
{
    // Start Main
    public partial class Main : Form
    {
        #region PRINTING
        /// <summary>
        /// Prepares printDocument1 from the finished report: sets prtprev, names the document, sets
        /// three margins, then loads the whole of Report.doc into documentContents and
        /// stringToPrint. It must run only after the handler has closed SW, because text still
        /// buffered in the writer reaches the file only when it is closed.
        /// </summary>
        private void ReadDocument()
        {
            prtprev = true;
            printDocument1.DocumentName = "Report.doc";
            // Margins are in hundredths of an inch, so 30 and 50 mean 0.3 and 0.5 inch; the right
            // margin keeps its default.
            printDocument1.DefaultPageSettings.Margins.Top = 30;
            printDocument1.DefaultPageSettings.Margins.Left = 50;
            printDocument1.DefaultPageSettings.Margins.Bottom = 30;

            // FileMode.Open throws if Report.doc does not exist, so this depends on the handler
            // having created it first; the path is built from the application base directory, the
            // same place the handler writes to.
            using (FileStream stream = new FileStream(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.doc"), FileMode.Open))
            {

                using (StreamReader reader =
                   new StreamReader(stream))
                {
                    // ReadToEnd returns the entire file as one string, line breaks included, so
                    // the report is held in memory whole.
                    documentContents = reader.ReadToEnd();
                }

            }
            stringToPrint = documentContents;

        }
        #endregion


        #region Print Preview
        /// <summary>
        /// Builds the report in a fixed order: title and project fields, per-system PSU and battery
        /// results, interfaces, sirens, accessories, loops, then the optional price quote. After
        /// that it closes the file and shows the preview. When panelmain is false, only the error
        /// message is shown and no file is written. The local price totals start at zero on every
        /// click, but conta, interint, qart, filt and filtro are form fields reused as scratch.
        /// </summary>
        private void printPreviewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // quartFound and quartPrice record whether a J-NET-IP accessory caused a "QUART"
            // interface to be added to the accessory quote, and at what price.
            bool quartFound = false;
            decimal quartPrice = 0;
            // numAdDetectors and numZeosDetectors add up detector quantities in the device quote
            // so that matching bases can be priced after the device list.
            int numAdDetectors = 0, numZeosDetectors = 0, numInterfaces, length;
            decimal totalPainel, totalInterface, totalSirenes, totalAcessorios, totalDispositivos, totalFinal;
            totalPainel = totalInterface = totalSirenes = totalAcessorios = totalDispositivos = totalFinal = 0;
            if (!panelmain)
                message(textosclass.PrintrepErr);
            else
            {
                // On tab 2 the Sistema binding source may carry a filter; it is kept in filt,
                // removed here, and put back after SW is closed.
                if (tabulador.SelectedIndex == 2)
                {
                    filt = sistemaBindingSource.Filter;
                    sistemaBindingSource.RemoveFilter();
                }
                // new StreamWriter(path) creates Report.doc or overwrites it, so every click
                // starts from an empty file; SW is a field so the rule helper can write to the
                // same stream.
                SW = new StreamWriter(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.doc"));

                // Centring: the PadLeft width is length + 40 − length/2, which puts the text's
                // midpoint near column 40 of an 80-column line. A 20-character title gives
                // aux_length 10 and width 50, so 30 spaces come before it. A title longer than 80
                // gets a width below its own length and is written with no padding.
                length = titulo.Length; int aux_length = length / 2;
                SW.WriteLine();
                SW.WriteLine(titulo.ToUpper().PadLeft((length + (40 - aux_length)), ' '));
                length = textos(165, lang).Length; aux_length = length / 2;
                // The subtitle textos(165) is upper-cased and centred the same way.
                SW.WriteLine(textos(165, lang).ToUpper().PadLeft((length + (40 - aux_length)), ' '));
                SW.WriteLine();
                SW.WriteLine();
                SW.WriteLine(textos(43, lang).ToUpper());
                // The section heading is underlined with one '─' per character, so the rule is
                // exactly as long as the heading.
                for (int i = 0; i < textos(43, lang).Length; i++)
                    SW.Write('─');
                SW.WriteLine();
                SW.WriteLine();

                // {…,-20} left-aligns each label in a 20-character column, so every value starts
                // at column 21.
                SW.WriteLine($"{textos(48, lang),-20}{refTextBox.Text}");
                SW.WriteLine($"{textos(50, lang),-20}{nomeTextBox.Text}");
                SW.WriteLine($"{textos(49, lang),-20}{dataDateTimePicker.Text}");
                SW.WriteLine($"{textos(51, lang),-20}{localTextBox.Text}");
                SW.WriteLine($"{textos(52, lang),-20}{autorTextBox.Text}");
                SW.WriteLine($"{textos(53, lang),-20}{instTextBox.Text}");

                SW.Write($"{textos(54, lang),-20}");
                // An empty or one-line observation goes straight after its label. With several
                // lines, the first goes after the label and each later line is indented 20 spaces,
                // so it sits under the first.
                if (!(obsTextBox.Lines.Length > 1))
                    SW.WriteLine(obsTextBox.Text);
                else if (obsTextBox.Lines.Length > 1)
                {
                    SW.WriteLine(obsTextBox.Lines[0]);
                    for (int cnt = 1; cnt < Convert.ToInt32(obsTextBox.Lines.Length); cnt++)
                        SW.WriteLine($"{"",-20}{obsTextBox.Lines[cnt].ToString()}");

                }

                SW.WriteLine();
                SW.WriteLine();

                // Rows[0] assumes the Sistema table has at least one row; with an empty table this
                // line throws before anything else is written for the systems.
                string sistMaster = loopDataSet.Sistema.Rows[0][index_bd.Sistema_nome_painel].ToString();
                // k is the position of the current Sistema row and indexes alarm_output_aux,
                // system_vars, quistotal, alarmtotal, bateriatotal and device_list. It increments
                // for every row, whether or not the row has a PSU, so it stays in step with row
                // order.
                int k = 0;
                foreach (DataRow l in loopDataSet.Sistema.Rows)
                {
                    // calcularbateria is called for each row before any of that row's figures are
                    // written, with k selecting the system.
                    calcularbateria(true, k, false);
                    // Only systems for which check_for_psu returns true get a result block and a
                    // section here; other rows are skipped but still advance k.
                    if (check_for_psu(l[index_bd.Sistema_nome_painel].ToString()))
                    {
                        string output;
                        bool hideOutput;
                        string aux1 = "", aux2 = "";
                        foreach (DataRow pl in loopDataSet.Painel.Rows)
                        {
                            // The panel is looked up by name among Painel rows of type "PANEL".
                            // The break at the end of the block stops at the first match, so a
                            // duplicated name produces only one block.
                            if (pl[index_bd.Painel_nome].ToString() == l[index_bd.Sistema_nome_painel].ToString() && pl[index_bd.Painel_type].ToString() == "PANEL")
                            {
                                // The status becomes textos(169), with the PSU and accessory lines
                                // shown, when any of cond[0], 1, 3, 4, 7, 9, 11 or 14 is true.
                                // When all of these are false, the status is textos(168) and those
                                // lines are hidden. cond[2], 8, 10, 12 and 13 do not affect this
                                // choice.
                                if (!((cond[0] == false) && (cond[1] == false) && (cond[3] == false) && (cond[4] == false) && (cond[7] == false) && (cond[9] == false) && (cond[11] == false)) || cond[14])
                                {
                                    output = textos(169, lang);
                                    hideOutput = false;
                                }
                                else
                                {
                                    hideOutput = true;
                                    output = textos(168, lang);
                                }
                                // Both message lists are cleared for each matching panel. aux2
                                // collects texts for cond 0, 1, 3, 4, 7, 9, 11 and 14, and aux1
                                // for cond 2, 8, 10 and 12/13, each text followed by "\n".
                                aux2 = "";
                                aux1 = "";
                                if (cond[0]) aux2 += textos(119, lang) + "\n";
                                if (cond[1]) aux2 += textos(120, lang) + "\n";
                                if (cond[2]) aux1 += textos(116, lang) + "\n";
                                if (cond[3]) aux2 += textos(117, lang) + "\n";
                                if (cond[4]) aux2 += textos(124, lang) + "\n";
                                if (cond[7]) aux2 += textos(177, lang) + "\n";
                                if (cond[8]) aux1 += textos(155, lang) + "\n";
                                if (cond[9]) aux2 += textos(176, lang) + "\n";
                                if (cond[10]) aux1 += textos(137, lang) + "\n";
                                if (cond[11]) aux2 += textos(170, lang) + "\n";
                                // cond[12] and cond[13] share one message, so having both set adds
                                // it only once.
                                if (cond[12] || cond[13]) aux1 += textos(161, lang) + "\n";
                                if (cond[14]) aux2 += textos(203, lang) + "\n";

                                // The status line is the upper-cased textos(167) heading, a space
                                // and the status text, followed by a '─' rule as long as the
                                // heading alone.
                                SW.WriteLine(textos(167, lang).ToUpper() + " " + output);
                                for (int cnt = 0; cnt < textos(167, lang).Length; cnt++)
                                    SW.Write('─');

                                // Each list is printed only when it is not empty: aux2 under
                                // heading textos(174) and aux1 under textos(175). The leading "\n"
                                // puts the heading on a fresh line.
                                if (aux2.Length > 0)
                                {
                                    SW.WriteLine("\n" + textos(174, lang) + "\n" + aux2);
                                }
                                if (aux1.Length > 0)
                                {
                                    SW.WriteLine("\n" + textos(175, lang) + "\n" + aux1);
                                }
                                if (!hideOutput)
                                {
                                    // The result columns are read with Convert.ToBoolean. The PSU
                                    // line ends with the panel's Painel_psu value and "A".
                                    if (Convert.ToBoolean(l[index_bd.Sistema_result_psu]))
                                        SW.WriteLine(textos(122, lang) + pl[index_bd.Painel_psu].ToString() + "A");
                                    if (Convert.ToBoolean(l[index_bd.Sistema_result_acessory]))
                                        SW.WriteLine(textos(123, lang));
                                }

                                // unlinked_device_list is printed between two 80-character
                                // asterisk rules whenever it is not the empty string.
                                if (unlinked_device_list != "")
                                {
                                    introduzir_linha_completa("*");
                                    SW.WriteLine(textos(210, lang));
                                    SW.WriteLine(unlinked_device_list);
                                    introduzir_linha_completa("*");
                                    SW.WriteLine();
                                }
                                break;
                            }
                        }
                        SW.WriteLine();
                        SW.WriteLine();
                        // Each PSU system gets its own section, headed by "# " and the panel name
                        // between two underscore rules.
                        introduzir_linha_completa("_");
                        SW.WriteLine("# " + l[index_bd.Sistema_nome_painel].ToString());
                        introduzir_linha_completa("_");
                        SW.WriteLine();
                        // Labels are padded to 35 characters. The first row shows
                        // alarm_output_aux[k] over system_vars[k].limit_ioaux; for example, 3 used
                        // with a limit of 8 prints "3/8".
                        SW.WriteLine($"{(textos(63, lang) + ":"),-35}{(alarm_output_aux[k].ToString() + "/" + system_vars[k].limit_ioaux.ToString())}");
                        SW.WriteLine($"{(textos(64, lang) + ":"),-35}{l[index_bd.Sistema_time_manut].ToString()}");       //tempo alarme
                        SW.WriteLine($"{(textos(65, lang) + ":"),-35}{l[index_bd.Sistema_time_alarm].ToString()}");      //tempo desejado
                        SW.WriteLine($"{(textos(70, lang) + ":"),-35}{quistotal[k]}");                                          //consumo quiescente total
                        SW.WriteLine($"{(textos(71, lang) + ":"),-35}{alarmtotal[k]}");                                         //consumo alarme total
                        SW.WriteLine($"{(textos(72, lang) + ":"),-35}{bateriatotal[k].ToString()}");                                          //bateria necessária
                        SW.WriteLine();
                        // The required battery bateriatotal[k] is repeated in a sentence, suffixed
                        // with "Ah" and followed by a blank line.
                        SW.WriteLine(textos(173, lang) + bateriatotal[k].ToString() + "Ah\n");

                        // The device list for system k appears only when show_aux_out_devices is
                        // on and device_list[k] is not empty, framed by dash rules.
                        if (show_aux_out_devices && device_list[k] != "")
                        {
                            introduzir_linha_completa("-");
                            SW.WriteLine(textos(209, lang));
                            SW.WriteLine(device_list[k]);
                            introduzir_linha_completa("-");
                            SW.WriteLine();
                        }
                    }
                    else if (!check_for_psu(l[index_bd.Sistema_nome_painel].ToString()))
                    {

                    }
                    k++;
                }
                SW.WriteLine();
                // textos(159) closes the per-system results before the itemised tables begin.
                SW.WriteLine(textos(159, lang));
                SW.WriteLine();
                SW.WriteLine();

                // The interface table is written only when SistemaInterface has rows. It then
                // lists every Sistema row, and systems with no interfaces show quantity 0 and
                // "----".
                if (loopDataSet.SistemaInterface.Count > 0)
                {
                    introduzir_linha_completa("_");
                    SW.WriteLine("# " + textos(57, lang).ToUpper());
                    introduzir_linha_completa("_");
                    SW.WriteLine();
                    SW.WriteLine();

                    // The header columns are 20 and 15 wide. The rule below is built per heading:
                    // dashes for the heading's length, then spaces up to the column width. A
                    // heading longer than its column gets no spaces, which shifts everything after
                    // it.
                    SW.WriteLine($"{textos(56, lang),-20}{textos(68, lang),-15}{textos(62, lang)}");

                    for (int cnt = 0; cnt < textos(56, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 20 - textos(56, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(68, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 15 - textos(68, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(62, lang).Length; cnt++)
                        SW.Write('─');

                    SW.WriteLine();

                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        conta = 0;
                        // Data rows use a 22-wide name plus a 13-wide quantity, 35 characters in
                        // total, the same as the header's 20 plus 15, so the name column starts at
                        // column 36 in both.
                        SW.Write($"{d[index_bd.Sistema_nome_painel].ToString(),-22}");                                                                             //Obtenção do nome da pkg que alimenta as interfaces

                        // This first pass only counts the system's interfaces, to choose between
                        // the "----" row and a listing.
                        foreach (DataRow ii in loopDataSet.SistemaInterface.Rows)
                            if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.SistemaInterface_id_sistema]))
                                conta++;

                        // With no match, the quantity column shows 0 and the name column "----",
                        // finishing the line the system name began.
                        if (conta == 0)
                            SW.WriteLine($"{0,-15}{"----"}");

                        else if (conta > 0)
                        {
                            // In the second pass, the first match completes the line that already
                            // holds the system name. Later matches start new lines indented 22
                            // spaces so they fall under the first.
                            conta = 0;
                            foreach (DataRow ii in loopDataSet.SistemaInterface.Rows)
                            {
                                if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.SistemaInterface_id_sistema]) && conta == 0)
                                {
                                    conta++;
                                    SW.WriteLine($"{Convert.ToInt32(ii[index_bd.SistemaInterface_quant]),-13}{ii[index_bd.SistemaInterface_nome_interface].ToString()}");
                                }
                                else if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.SistemaInterface_id_sistema]) && conta != 0)
                                    SW.WriteLine($"{"",-22}{Convert.ToInt32(ii[index_bd.SistemaInterface_quant]),-13}{ii[index_bd.SistemaInterface_nome_interface].ToString()}");
                            }
                        }

                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }//Impressão das Interfaces

                // Sirens use the same layout, but only systems that pass check_for_psu get a row,
                // so other systems are left out rather than shown with "----".
                if (loopDataSet.Sirenes.Count > 0)
                {
                    introduzir_linha_completa("_");
                    SW.WriteLine("# " + textos(58, lang).ToUpper());
                    introduzir_linha_completa("_");
                    SW.WriteLine();
                    SW.WriteLine();

                    SW.WriteLine($"{textos(56, lang),-20}{textos(68, lang),-15}{textos(62, lang)}");

                    for (int cnt = 0; cnt < textos(56, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 20 - textos(56, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(68, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 15 - textos(68, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(62, lang).Length; cnt++)
                        SW.Write('─');

                    SW.WriteLine();

                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        conta = 0;
                        if (check_for_psu(d[index_bd.Sistema_nome_painel].ToString()))
                        {
                            SW.Write($"{d[index_bd.Sistema_nome_painel].ToString(),-22}");                                                                         //Obtenção do nome da pkg que alimenta as interfaces

                            foreach (DataRow ii in loopDataSet.Sirenes.Rows)
                                if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.Sirenes_id_sistema]))
                                    conta++;

                            // conta is 0 in this branch, so this writes the same 0 and "----" as
                            // the other tables.
                            if (conta == 0)
                                SW.WriteLine($"{conta,-15}{"----"}");

                            else if (conta > 0)
                            {
                                conta = 0;
                                foreach (DataRow ii in loopDataSet.Sirenes.Rows)
                                {
                                    if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.Sirenes_id_sistema]) && conta == 0)
                                    {
                                        conta++;
                                        // Siren quantities are written as stored, whereas the
                                        // interface table converts its quantity with
                                        // Convert.ToInt32 before printing.
                                        SW.WriteLine($"{ii[index_bd.Sirenes_quant].ToString(),-13}{ii[index_bd.Sirenes_sirene].ToString()}");
                                    }
                                    else if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.Sirenes_id_sistema]) && conta != 0)
                                        SW.WriteLine($"{"",-22}{ii[index_bd.Sirenes_quant].ToString(),-13}{ii[index_bd.Sirenes_sirene].ToString()}");
                                }
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }
                //Impressão das sirenes

                if (loopDataSet.Acessorios.Count > 0)
                {
                    // The accessory table follows the interface table's layout and, like it, has a
                    // row for every Sistema row, including systems without accessories.
                    introduzir_linha_completa("_");
                    SW.WriteLine("# " + textos(66, lang).ToUpper());
                    introduzir_linha_completa("_");
                    SW.WriteLine();
                    SW.WriteLine();

                    SW.WriteLine($"{textos(56, lang),-20}{textos(68, lang),-15}{textos(62, lang)}");

                    for (int cnt = 0; cnt < textos(56, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 20 - textos(56, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(68, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 15 - textos(68, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(62, lang).Length; cnt++)
                        SW.Write('─');

                    SW.WriteLine();

                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        conta = 0;
                        SW.Write($"{d[index_bd.Sistema_nome_painel].ToString(),-22}");                                                                         //Obtenção do nome da pkg que alimenta as interfaces

                        foreach (DataRow ii in loopDataSet.Acessorios.Rows)
                            if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.Acessorios_id_sistema]))
                                conta++;

                        if (conta == 0)
                            SW.WriteLine($"{0,-15}{"----"}");

                        else if (conta > 0)
                        {
                            conta = 0;
                            foreach (DataRow ii in loopDataSet.Acessorios.Rows)
                            {
                                if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.Acessorios_id_sistema]) && conta == 0)
                                {
                                    conta++;
                                    SW.WriteLine($"{ii[index_bd.Acessorios_quant].ToString(),-13}{ii[index_bd.Acessorios_nome].ToString()}");
                                }
                                else if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ii[index_bd.Acessorios_id_sistema]) && conta != 0)
                                    SW.WriteLine($"{"",-22}{ii[index_bd.Acessorios_quant].ToString(),-13}{ii[index_bd.Acessorios_nome].ToString()}");
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }
                //Impressão dos acessórios

                if (loopDataSet.Lacos.Count > 0)
                {
                    // The Lacos binding-source filter is kept in filtro and removed here because
                    // the filter is reused below to probe each loop. It is restored after the
                    // quote, under the same Lacos.Count test that guards this save.
                    filtro = lacosBindingSource.Filter;
                    lacosBindingSource.RemoveFilter();
                    introduzir_linha_completa("_");
                    SW.WriteLine("# " + textos(74, lang).ToUpper());
                    introduzir_linha_completa("_");
                    SW.WriteLine();

                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        // conta restarts at 1 for each PSU system, and the while loop tries loop
                        // numbers 1 through 13.
                        conta = 1;
                        if (check_for_psu(d[index_bd.Sistema_nome_painel].ToString()))
                        {
                            SW.WriteLine(d[index_bd.Sistema_nome_painel].ToString());
                            SW.WriteLine();

                            while (conta < 14)
                            {
                                // The filter selects this system's rows for one loop number, for
                                // example "idsistema=5AND numlaco=2". The Count test only decides
                                // whether the loop gets a block; the rows printed below are read
                                // from loopDataSet.Lacos directly, not through the binding source.
                                lacosBindingSource.Filter = "idsistema=" + Convert.ToInt32(d[index_bd.Sistema_id_sistema]).ToString() + "AND numlaco=" + conta.ToString();
                                if (lacosBindingSource.Count > 0)
                                {
                                    // The loop heading is "-   " plus textos(166), padded to 10,
                                    // then the loop number.
                                    SW.WriteLine($"{("-   " + textos(166, lang)),-10}{conta.ToString()}");
                                    SW.WriteLine();
                                    // The device table header has columns 15 and 20 wide, ruled
                                    // per heading like the earlier tables.
                                    SW.WriteLine($"{textos(68, lang),-15}{textos(87, lang),-20}{textos(88, lang)}");
                                    for (int cnt = 0; cnt < textos(68, lang).Length; cnt++)
                                        SW.Write('─');
                                    for (int cnt = 0; cnt < 15 - textos(68, lang).Length; cnt++)
                                        SW.Write(' ');
                                    for (int cnt = 0; cnt < textos(87, lang).Length; cnt++)
                                        SW.Write('─');
                                    for (int cnt = 0; cnt < 20 - textos(87, lang).Length; cnt++)
                                        SW.Write(' ');
                                    for (int cnt = 0; cnt < textos(88, lang).Length; cnt++)
                                        SW.Write('─');
                                    SW.WriteLine();
                                    SW.WriteLine();
                                    // Lists quantity, group and device for each Lacos row of this
                                    // system and loop; Lacos_numlaco is converted to Int16 before
                                    // being compared with conta.
                                    foreach (DataRow il in loopDataSet.Lacos.Rows)
                                    {
                                        if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(il[index_bd.Lacos_id_sistema]) && Convert.ToInt16(il[index_bd.Lacos_numlaco]) == conta)
                                        {
                                            SW.WriteLine($"{il[index_bd.Lacos_quant].ToString(),-15}{il[index_bd.Lacos_grupo].ToString(),-20}{il[index_bd.Lacos_dispo].ToString()}");
                                        }
                                    }

                                    SW.WriteLine();
                                    // Each Laco row for the same system and loop then prints its
                                    // summary with labels padded to 40: the section text from
                                    // textos(seccao), the count and the three current values.
                                    foreach (DataRow il in loopDataSet.Laco.Rows)
                                    {
                                        if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(il[index_bd.Laco_id_sistema]) && Convert.ToInt16(il[index_bd.Laco_numlaco]) == conta)
                                        {
                                            SW.WriteLine($"{textos(seccao, lang),-40}{il[index_bd.Laco_seccao].ToString()}");
                                            SW.WriteLine($"{(textos(84, lang) + ":"),-40}{il[index_bd.Laco_comp].ToString()}");                  //número de dispositivos no laço
                                            SW.WriteLine($"{(textos(70, lang) + ":"),-40}{il[index_bd.Laco_iquis].ToString()}");                  //consumo quiescente total
                                            SW.WriteLine($"{(textos(71, lang) + ":"),-40}{il[index_bd.Laco_ialarm].ToString()}");                  //consumo alarme total
                                            SW.WriteLine($"{(textos(75, lang) + ":"),-40}{il[index_bd.Laco_ipeak].ToString()}");                 //bateria necessária
                                            SW.WriteLine();

                                            SW.Write($"{textos(167, lang),-40}");
                                            // Laco_result false prints textos(168) and true prints
                                            // textos(169), the same two texts used for the panel
                                            // status.
                                            if (!Convert.ToBoolean(il[index_bd.Laco_result]))
                                                SW.WriteLine(textos(168, lang));
                                            else if (Convert.ToBoolean(il[index_bd.Laco_result]))
                                                SW.WriteLine(textos(169, lang));

                                            // When the loop's stored notes in column 10 are not the
                                            // no-remarks text, they are printed under heading 175.
                                            if (il[index_bd.Laco_obs].ToString() != backup)
                                            {
                                                SW.WriteLine(textos(175, lang));
                                                SW.WriteLine(il[index_bd.Laco_obs].ToString());
                                            }
                                            SW.WriteLine();
                                        }
                                    }
                                    // An underscore rule closes each loop that had rows; loop
                                    // numbers without rows print nothing.
                                    introduzir_linha_completa("_");
                                }
                                conta++;
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }
                //Impressão dos laços

                if (orca == true)
                {
                    // The price quote runs only when orca is true. iniciarsistemafromprice is
                    // called before any price is read, and colunaPreco is the "quantity x unit
                    // price" heading.
                    iniciarsistemafromprice();
                    string colunaPreco = textos(68, lang) + " x " + textos(192, lang);
                    SW.WriteLine("********************************** " + textos(181, lang) + " **********************************");
                    SW.WriteLine();

                    // Header columns are 25 and 24 wide. Rows use the name left-aligned in 25, the
                    // quantity text right-aligned in 5 (such as "1 X "), the unit price in 8 and
                    // the line total in 15, both with two decimals.
                    SW.WriteLine($"{textos(56, lang).ToUpper(),-25}{colunaPreco,-24}{textos(193, lang)}");
                    for (int cnt = 0; cnt < textos(56, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 25 - textos(56, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < colunaPreco.Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 24 - colunaPreco.Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(193, lang).Length; cnt++)
                        SW.Write('─');
                    SW.WriteLine();
                    SW.WriteLine();

                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        foreach (DataRow pl in loopDataSet.Painel.Rows)
                        {
                            // Every Painel row whose name equals the system's panel name is priced
                            // at quantity 1. Here the type is not checked and there is no break,
                            // so each matching row adds its price to totalPainel.
                            if (pl[index_bd.Painel_nome].ToString() == d[index_bd.Sistema_nome_painel].ToString())
                            {
                                SW.WriteLine($"{d[index_bd.Sistema_nome_painel],-25}{"1 X ",5}{pl[index_bd.Painel_price],8:0.00}{Convert.ToDecimal(pl[index_bd.Painel_price]),15:0.00}");
                                totalPainel += Convert.ToDecimal(pl[index_bd.Painel_price]);
                            }
                        }
                    }
                    SW.WriteLine();
                    // The subtotal label is right-aligned in 37 and the value in 16, ending at
                    // column 53, the same as a row's 25+5+8+15. Subtotals therefore sit under the
                    // line totals, with the currency after them in a field of 6.
                    SW.WriteLine($"{textos(194, lang),37}{totalPainel,16:0.00}{currency,6}");
                    SW.WriteLine();
                    SW.WriteLine();
                    //Orçamento das centrais

                    SW.WriteLine($"{textos(57, lang).ToUpper(),-25}{colunaPreco,-24}{textos(193, lang)}");
                    for (int cnt = 0; cnt < textos(57, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 25 - textos(57, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < colunaPreco.Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 24 - colunaPreco.Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(193, lang).Length; cnt++)
                        SW.Write('─');
                    SW.WriteLine();
                    SW.WriteLine();

                    // numInterfaces is reset before counting so the interface quote starts from
                    // zero.
                    numInterfaces = 0;
                    // The quantities of every SistemaInterface row whose name starts with "INT",
                    // from all systems, are counted. interint keeps the last such name, and the
                    // whole count is priced at that one model's price.
                    foreach (DataRow ii in loopDataSet.SistemaInterface.Rows)
                    {
                        if (ii[index_bd.SistemaInterface_nome_interface].ToString().StartsWith("INT"))
                        {
                            numInterfaces += Convert.ToInt16(ii[index_bd.SistemaInterface_quant]);
                            interint = ii[index_bd.SistemaInterface_nome_interface].ToString();
                        }
                    }
                    // With no interface named "INT…", nothing is priced and totalInterface stays
                    // 0.
                    if (numInterfaces > 0)
                    {
                        foreach (DataRow it in loopDataSet.Interface.Rows)
                        {
                            if (it[index_bd.Interface_nome].ToString() == interint)
                            {
                                SW.WriteLine($"{interint,-25}{numInterfaces.ToString() + " X ",5}{it[index_bd.Interface_price],8:0.00}{numInterfaces * Convert.ToDecimal(it[index_bd.Interface_price]),15:0.00}");
                                // totalInterface is assigned rather than added, and the break
                                // stops at the first Interface row with that name; for example, 4
                                // units at 120.00 give 480.00.
                                totalInterface = numInterfaces * Convert.ToDecimal(it[index_bd.Interface_price]);
                                break;
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine($"{textos(194, lang),37}{totalInterface,16:0.00}{currency,6}");
                    SW.WriteLine();
                    SW.WriteLine();
                    //Orçamento das interfaces

                    SW.WriteLine($"{textos(58, lang).ToUpper(),-25}{colunaPreco,-24}{textos(193, lang)}");
                    for (int cnt = 0; cnt < textos(58, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 25 - textos(58, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < colunaPreco.Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 24 - colunaPreco.Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(193, lang).Length; cnt++)
                        SW.Write('─');
                    SW.WriteLine();
                    SW.WriteLine();

                    // Sirens are priced per Sistema and Sirenes row by looking up the siren name
                    // in SirenesConv. A siren without a SirenesConv row is left out of the quote,
                    // and each matching SirenesConv row adds its own line.
                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        foreach (DataRow sr in loopDataSet.Sirenes.Rows)
                        {
                            if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(sr[index_bd.Sirenes_id_sistema]))
                            {
                                foreach (DataRow sc in loopDataSet.SirenesConv.Rows)
                                {
                                    if (sr[index_bd.Sirenes_sirene].ToString() == sc[index_bd.SirenesConv_nome].ToString())
                                    {
                                        // The line total is the Int16 quantity times the decimal
                                        // unit price; for example, 3 × 45.50 prints 136.50 and
                                        // adds that to totalSirenes.
                                        SW.WriteLine($"{sc[index_bd.SirenesConv_nome],-25}{sr[index_bd.Sirenes_quant] + " X ",5}{sc[index_bd.SirenesConv_price],8:0.00}{Convert.ToInt16(sr[index_bd.Sirenes_quant]) * Convert.ToDecimal(sc[index_bd.SirenesConv_price]),15:0.00}");
                                        totalSirenes += Convert.ToInt16(sr[index_bd.Sirenes_quant]) * Convert.ToDecimal(sc[index_bd.SirenesConv_price]);
                                    }
                                }
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine($"{textos(194, lang),37}{totalSirenes,16:0.00}{currency,6}");
                    SW.WriteLine();
                    SW.WriteLine();
                    //Orçamento das sirenes

                    SW.WriteLine($"{textos(66, lang).ToUpper(),-25}{colunaPreco,-24}{textos(193, lang)}");
                    for (int cnt = 0; cnt < textos(66, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 25 - textos(66, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < colunaPreco.Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 24 - colunaPreco.Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(193, lang).Length; cnt++)
                        SW.Write('─');
                    SW.WriteLine();
                    SW.WriteLine();

                    // Accessories are priced by matching the accessory name to a Dispositivos
                    // row's Dispositivo_id_nome; an accessory with no matching device row is left
                    // out.
                    foreach (DataRow d in loopDataSet.Sistema.Rows)
                    {
                        foreach (DataRow ac in loopDataSet.Acessorios.Rows)
                        {
                            if (Convert.ToInt32(d[index_bd.Sistema_id_sistema]) == Convert.ToInt32(ac[index_bd.Acessorios_id_sistema]))
                            {
                                foreach (DataRow dp in loopDataSet.Dispositivos.Rows)
                                {
                                    if (ac[index_bd.Acessorios_nome].ToString() == dp[index_bd.Dispositivo_id_nome].ToString())
                                    {
                                        SW.WriteLine($"{dp[index_bd.Dispositivo_id_nome],-25}{ac[index_bd.Acessorios_quant] + " X ",5}{dp[index_bd.Dispositivo_price],8:0.00}{Convert.ToInt16(ac[index_bd.Acessorios_quant]) * Convert.ToDecimal(dp[index_bd.Dispositivo_price]),15:0.00}");
                                        totalAcessorios += Convert.ToInt16(ac[index_bd.Acessorios_quant]) * Convert.ToDecimal(dp[index_bd.Dispositivo_price]);
                                    }
                                    // A "J-NET-IP" accessory that has a device row triggers a
                                    // search for the first Interface row whose name contains
                                    // "QUART"; its name and price are kept in qart and quartPrice.
                                    if (ac[index_bd.Acessorios_nome].ToString() == dp[index_bd.Dispositivo_id_nome].ToString() && ac[index_bd.Acessorios_nome].ToString() == "J-NET-IP")
                                    {
                                        foreach (DataRow it in loopDataSet.Interface.Rows)
                                        {
                                            if (it[index_bd.Interface_nome].ToString().Contains("QUART"))
                                            {
                                                quartFound = true;
                                                qart = it[index_bd.Interface_nome].ToString();
                                                quartPrice = Convert.ToDecimal(it[index_bd.Interface_price]);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The QUART line is added once, at quantity 1, however many J-NET-IP rows were
                    // found.
                    if (quartFound)
                    {
                        SW.WriteLine($"{qart,-25}{"1 X ",5}{quartPrice,8:0.00}{quartPrice,15:0.00}");
                        totalAcessorios += quartPrice;
                    }
                    SW.WriteLine();
                    SW.WriteLine($"{textos(194, lang),37}{totalAcessorios,16:0.00}{currency,6}");
                    SW.WriteLine();
                    SW.WriteLine();
                    //Orçamento dos acessórios

                    SW.WriteLine($"{textos(92, lang).ToUpper(),-25}{colunaPreco,-24}{textos(193, lang)}");
                    for (int cnt = 0; cnt < textos(92, lang).Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 25 - textos(92, lang).Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < colunaPreco.Length; cnt++)
                        SW.Write('─');
                    for (int cnt = 0; cnt < 24 - colunaPreco.Length; cnt++)
                        SW.Write(' ');
                    for (int cnt = 0; cnt < textos(193, lang).Length; cnt++)
                        SW.Write('─');
                    SW.WriteLine();
                    SW.WriteLine();

                    // conta is the running quantity for the current device. It is reset after each
                    // printed device; devices with no loop rows leave it at 0.
                    conta = 0;
                    foreach (DataRow dp in loopDataSet.Dispositivos.Rows)
                    {
                        // Quantities are summed over every Lacos row with this device name, across
                        // all systems and loops, so one line covers the whole project; for
                        // example, 10 in one loop and 5 in another print "15 X ".
                        foreach (DataRow il in loopDataSet.Lacos.Rows)
                        {
                            if (dp[index_bd.Dispositivo_id_nome].ToString() == il[index_bd.Lacos_dispo].ToString())
                                conta += Convert.ToInt16(il[index_bd.Lacos_quant]);
                        }
                        if (conta > 0)
                        {
                            SW.WriteLine($"{dp[index_bd.Dispositivo_id_nome],-25}{conta.ToString() + " X ",5}{dp[index_bd.Dispositivo_price],8:0.00}{conta * Convert.ToDecimal(dp[index_bd.Dispositivo_price]),15:0.00}");
                            totalDispositivos += conta * Convert.ToDecimal(dp[index_bd.Dispositivo_price]);
                            // Detectors whose names start with "QUANOMEX-AD" or "ZEOS" are counted
                            // so a matching base can be quoted for each one. Ten AD detectors give
                            // ten "QUANOMEX-DETECTOR BASE" units at the base price.
                            if (dp[index_bd.Dispositivo_id_nome].ToString().StartsWith("QUANOMEX-AD"))
                                numAdDetectors += conta;
                            else if (dp[index_bd.Dispositivo_id_nome].ToString().StartsWith("ZEOS"))
                                numZeosDetectors += conta;
                            conta = 0;
                        }
                    }
                    // A blank line separates the base lines from the device lines whenever at
                    // least one base is to be priced.
                    if (numAdDetectors > 0 || numZeosDetectors > 0)
                        SW.WriteLine();
                    // Bases are found by the exact names "QUANOMEX-DETECTOR BASE" and "ZEOS-BASE".
                    // If no such device row exists, no base line is printed and the total is
                    // unchanged.
                    if (numAdDetectors > 0)
                    {
                        foreach (DataRow dp in loopDataSet.Dispositivos.Rows)
                            if (dp[index_bd.Dispositivo_id_nome].ToString() == "QUANOMEX-DETECTOR BASE")
                            {
                                SW.WriteLine($"{dp[index_bd.Dispositivo_id_nome],-25}{numAdDetectors.ToString() + " X ",5}{dp[index_bd.Dispositivo_price],8:0.00}{numAdDetectors * Convert.ToDecimal(dp[index_bd.Dispositivo_price]),15:0.00}");
                                totalDispositivos += numAdDetectors * Convert.ToDecimal(dp[index_bd.Dispositivo_price]);
                            }
                    }
                    if (numZeosDetectors > 0)
                    {
                        foreach (DataRow dp in loopDataSet.Dispositivos.Rows)
                            if (dp[index_bd.Dispositivo_id_nome].ToString() == "ZEOS-BASE")
                            {
                                SW.WriteLine($"{dp[index_bd.Dispositivo_id_nome],-25}{numZeosDetectors.ToString() + " X ",5}{dp[index_bd.Dispositivo_price],8:0.00}{numZeosDetectors * Convert.ToDecimal(dp[index_bd.Dispositivo_price]),15:0.00}");
                                totalDispositivos += numZeosDetectors * Convert.ToDecimal(dp[index_bd.Dispositivo_price]);
                            }
                    }
                    SW.WriteLine();
                    SW.WriteLine($"{textos(194, lang),37}{totalDispositivos,16:0.00}{currency,6}");
                    SW.WriteLine();
                    SW.WriteLine();
                    //Orçamento dos dispositivos

                    totalFinal = totalPainel + totalInterface + totalSirenes + totalAcessorios + totalDispositivos;
                    SW.WriteLine();
                    SW.WriteLine();
                    // The grand total is the sum of the five subtotals (panels, interfaces,
                    // sirens, accessories, devices), aligned like the subtotals.
                    SW.WriteLine($"{textos(195, lang),37}{totalFinal,16:0.00}{currency,6}");
                }
                // The Lacos filter is put back under the same condition that saved and removed it,
                // so filtro is only used when it was set in this run.
                if (loopDataSet.Lacos.Count > 0) lacosBindingSource.Filter = filtro;
                // Closing SW flushes its buffer and releases Report.doc; this must happen before
                // ReadDocument opens the file.
                SW.Close();
                if (tabulador.SelectedIndex == 2)
                {
                    // The Sistema filter saved on tab 2 is restored only after the file is
                    // complete, so the report itself was built with the filter removed.
                    sistemaBindingSource.Filter = filt;
                }
                // ReadDocument loads the new file, then the preview dialog is pointed at
                // printDocument1 and shown modally.
                ReadDocument();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();

            }
            // END METHOD printPreviewToolStripMenuItem1_Click

        }
        #endregion




        #region FUNÇÕES
        /// <summary>
        /// Writes caracter 80 times with no line break of its own, giving an 80-wide rule for a
        /// one-character argument; whatever SW writes next continues on the same line of the file.
        /// </summary>
        private void introduzir_linha_completa(string caracter)
        {
            for (int cnt = 0; cnt < 80; cnt++)
                SW.Write(caracter);
        }

        #endregion

    }
}
