/*
 * Checks one loop of one system and sizes the batteries for every system. For a loop,
 * verdispositivos reads the loop's grid against the Dispositivos catalogue and fills per-loop
 * counters, then verexcessos sets cond flags for device-count limits. calculartensaolaco finds the
 * longest cable that keeps the voltage within 5, and colocarimagem turns the cond flags into a
 * message, an icon and a result written to the Laco row. For batteries, calcularbateria resets the
 * excess queue, then contabilizar_consumos_sistema sums currents per Sistema row and queues
 * aux-output consumers that do not fit the panel's imaxaux. gerir_excessos_consumos then moves
 * queued items into PSU systems with spare capacity and books the remainder on system 0. All of
 * this works on class-level arrays indexed by loop number or Sistema row position, plus the shared
 * cond array.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Loop_Calculator.LoopDataSetTableAdapters;
using System.Media;

namespace Loop_Calculator
{
    public partial class Main : Form
    {   
        //verificar os dispositivos no laço
        private void verdispositivos(int l)
        {
            //poe tudo a zeros
            distotalloop[l] = disendloop[l] = isolador2[l] = sirloop[l] = vulcanb[l] = vulcan[l] = beacon_only[l] = 0;
            // The peak, alarm and quiescent siren sums are reset along with the counts because
            // each call rebuilds them from the grid; without this a repeated check of the same
            // loop would keep adding to the old figures.
            ipeak[l] = 0;
            ialarm_to_decremeant_due_peak[l] = iquis_to_increment_due_peak[l] = 0;

            // Maps loop index l (0 to 12) to its grid; any other l throws IndexOutOfRangeException
            // here.
            DataGridView[] laco = { laco1dataGridView, laco2dataGridView, laco3dataGridView, laco4dataGridView, laco5dataGridView, laco6dataGridView, laco7dataGridView, laco8dataGridView , laco9dataGridView , laco10dataGridView , laco11dataGridView , laco12dataGridView , laco13dataGridView };

            // Limits the binding source to loop l+1 of the current system, so its Count gives the
            // number of grid rows to scan below. For example, l = 2 and system 5 give "numlaco='3'
            // AND idsistema=5".
            lacosBindingSource.Filter = "numlaco='" + (l + 1).ToString() + "' AND idsistema=" + siscol0linha.ToString();

            //percorre as tabelas e obtem os nr de dispositivos de cada tipo
            foreach (DataRow dr in loopDataSet.Dispositivos.Rows)
            {
                // Every catalogue row is compared with every grid row, so the work grows as
                // devices times rows. The loop relies on the grid showing the same rows that the
                // filtered binding source counts.
                for (int coluna = 0; coluna < lacosBindingSource.Count; ++coluna)
                {
                    // Grid column 4 holds the device name matched against Dispositivo_id_nome,
                    // column 2 the quantity and column 3 the type text. A grid row that matches
                    // several catalogue rows with the same name is counted once per match.
                    if (laco[l][4, coluna].Value.ToString() == dr[index_bd.Dispositivo_id_nome].ToString())
                    {
                        distotalloop[l] += Convert.ToInt16(laco[l][2, coluna].Value); //dispositivos presentes

                        // A row counts as a siren when its type text starts with the localized
                        // textos(95, lang). String.StartsWith(string) compares with the current
                        // culture.
                        if (laco[l][3, coluna].Value.ToString().StartsWith(textos(95, lang)))
                        {
                            sirloop[l] += Convert.ToInt16(laco[l][2, coluna].Value); //sirenes presentes
                            // The features text sorts sirens into vulcanb ("SB"), vulcan ("S") or
                            // beacon_only ("B"), with or without the "ISO + " prefix. Sirens with
                            // any other features count only in sirloop. For example, 4 units
                            // marked "ISO + S" add 4 to sirloop and vulcan here, and 4 to
                            // isolador2 below.
                            if (dr[index_bd.Dispositivo_features].ToString() == "SB" || dr[index_bd.Dispositivo_features].ToString() == "ISO + SB") vulcanb[l] += Convert.ToInt16(laco[l][2, coluna].Value);
                            else if (dr[index_bd.Dispositivo_features].ToString() == "S" || dr[index_bd.Dispositivo_features].ToString() == "ISO + S") vulcan[l] += Convert.ToInt16(laco[l][2, coluna].Value);
                            else if (dr[index_bd.Dispositivo_features].ToString() == "B" || dr[index_bd.Dispositivo_features].ToString() == "ISO + B") beacon_only[l] += Convert.ToInt16(laco[l][2, coluna].Value);

                            // Siren currents are the quantity times the catalogue figure. For
                            // example, 3 units with ipeak 2.5 add 7.5. Alarm and quiescent
                            // currents are summed the same way, for sirens only.
                            ipeak[l] += Convert.ToInt16(laco[l][2, coluna].Value) * Convert.ToSingle(dr[index_bd.Dispositivo_ipeak]);
                            ialarm_to_decremeant_due_peak[l] += Convert.ToInt16(laco[l][2, coluna].Value) * Convert.ToSingle(dr[index_bd.Dispositivo_ialarm]);
                            iquis_to_increment_due_peak[l] += Convert.ToInt16(laco[l][2, coluna].Value) * Convert.ToSingle(dr[index_bd.Dispositivo_iquis]);
                        }

                        // The isolator count includes every ISO variant, whether or not the row
                        // passed the siren check above.
                        if ((dr[index_bd.Dispositivo_features].ToString() == "ISO") || (dr[index_bd.Dispositivo_features].ToString() == "ISO + S") || (dr[index_bd.Dispositivo_features].ToString() == "ISO + B") || dr[index_bd.Dispositivo_features].ToString() == "ISO + SB")
                        {
                            isolador2[l] += Convert.ToInt16(laco[l][2, coluna].Value);//isoladores presentes
                        }

                        // disendloop weights each unit by its address count, while distotalloop
                        // counts units. For example, 5 units that take 2 addresses each add 10
                        // here and 5 above.
                        disendloop[l] += Convert.ToInt16(laco[l][2, coluna].Value) * Convert.ToInt16(dr[index_bd.Dispositivo_address]); //dispositivos end_of_loop
                    }
                }
            }

            //verificar os maximos de dispositivos
            verexcessos(l);

            //calcular corrente

            calcularcorrentelaco(l);
        }

        /// <summary>
        /// Each true flag overwrites the text and icons set by earlier checks, so the last true
        /// flag in this order decides the outcome. Flags 2, 8, 12 and 13 keep the right icon with
        /// red text; flags 3, 4, 0, 7, 1 and 9 show the wrong icon. For example, with cond[2] and
        /// cond[3] both set, the message is textos(117) and the wrong icon shows.
        /// </summary>
        private void colocarimagem(int l)
        {
            txtcomentlaco.Clear();

            if (cond[2])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(116, lang);
                imgright.Visible = true;
                imgwrong.Visible = false;
            }
            if (cond[8])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(155, lang);
                imgright.Visible = true;
                imgwrong.Visible = false;
            }
            // This warning text stays only when one of the flags tested by the final reset is also
            // set and no later check overwrites it.
            if (cond[12] || cond[13])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(161, lang);
                imgright.Visible = true;
                imgwrong.Visible = false;
            }
            if (cond[3])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(117, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[4])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(124, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[0])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(119, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[7])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(177, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[1])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(120, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[9])
            {
                txtcomentlaco.ForeColor = Color.Red;
                txtcomentlaco.Text = textos(176, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }

            // This test leaves out cond 12 and 13. If only those are set, the text is put back to
            // backup and the right icon is shown.
            if (cond[0] == false && cond[1] == false && cond[2] == false && cond[3] == false && cond[4] == false && cond[7] == false && cond[8] == false && cond[9] == false)
            {
                txtcomentlaco.ForeColor = Color.Black;
                txtcomentlaco.Text = backup;
                imgright.Visible = true;
                imgwrong.Visible = false;
            }

            // The result goes to every Laco row of this system with loop number l+1. Laco_result
            // is true when the wrong icon is shown and false when the right icon is shown, and the
            // displayed message is stored as the observation either way.
            if (imgwrong.Visible)
            {
                // In workspace mode the system id is refreshed from the selected system row first;
                // this throws if the grid has no current row.
                if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                foreach (DataRow dr in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(dr[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(dr[index_bd.Laco_numlaco]) == l + 1)
                    {
                        dr[index_bd.Laco_result] = Convert.ToBoolean(true);
                        dr[index_bd.Laco_obs] = txtcomentlaco.Text;
                    }
                }
            }
            else if (imgright.Visible)
            {
                // Same refresh as the failing branch, so both branches write to the system that is
                // currently selected.
                if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                foreach (DataRow dr in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(dr[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(dr[index_bd.Laco_numlaco]) == l + 1)
                    {
                        dr[index_bd.Laco_result] = Convert.ToBoolean(false);
                        dr[index_bd.Laco_obs] = txtcomentlaco.Text;
                    }
                }
            }  
        }

        /// <summary>
        /// Clears flags 2, 3, 4, 5 and 8, then returns at the first failed check, so each call sets
        /// at most one of them. Other cond entries are left as they were.
        /// </summary>
        private void verexcessos(int l) //verificar limites relativamente ao numero de dispositivos
        {
            cond[2] = cond[3] = cond[4] = cond[5] = cond[8] = false;

            if (vulcanb[l] > 0) maxvulcan = 64;
            else if (vulcanb[l] == 0) maxvulcan = 96;

            maxvulcan = 96;

            // disendloop minus sirloop is the number of non-siren addresses. For example, 140
            // addresses with 10 sirens give 130, which exceeds 125 and sets cond[3].
            if (disendloop[l] - sirloop[l] > 125)
            {
                cond[3] = true;
                return;
            }
            // Sirens that are not vulcan, vulcanb or beacon types are limited to 32.
            if (sirloop[l] - (vulcan[l] + vulcanb[l] + beacon_only[l]) > 32)
            {
                cond[4] = true;
                return;
            }
            if (vulcan[l] + vulcanb[l] > maxvulcan)
            {
                cond[4] = true;
                return;
            }
            // For example, disendloop 120, sirloop 20, vulcan 5, vulcanb 0 and beacon_only 3 give
            // 100 + (20 − 5 + 3) = 118, which passes.
            if ((disendloop[l] - sirloop[l]) + (sirloop[l] - (vulcan[l] + vulcanb[l]) + beacon_only[l]) > 125)
            {
                cond[3] = true;
                return;
            }
            // The beacon and vulcan terms cancel, so this compares sirloop[l] alone with
            // maxvulcan.
            if ((sirloop[l] - (vulcan[l] + vulcanb[l] + beacon_only[l])) + (vulcan[l] + vulcanb[l] + beacon_only[l]) > maxvulcan)
            {
                cond[4] = true;
                return;
            }
            // With maxvulcan 96 the limit is 189 non-siren addresses plus vulcan, vulcanb and
            // beacon units.
            if ((disendloop[l] - sirloop[l]) + (vulcan[l] + vulcanb[l] + beacon_only[l]) > 93 + maxvulcan)
            {
                cond[3] = true;
                return;
            }
            // A loop that holds only sirens may not have more than 32 of them.
            if ((disendloop[l] - sirloop[l] == 0) && sirloop[l] > 32)
            {
                cond[8] = true;
                return;
            }
            // This is reached only after every earlier check has passed.
            if (disendloop[l] > 0 && sirloop[l] > 32)
            {
                cond[8] = true;
                return;
            }
            // This flags more than 125 addresses when any siren is present, which earlier checks
            // did not already catch.
            if (disendloop[l] > 125 && sirloop[l] > 0)
            {
                cond[2] = true;
                return;
            }
        }
        //tensao por laco
        private void calculartensaolaco(int l)
        {
            // Any failed conversion, such as an empty or non-numeric section choice, jumps to
            // message(17). The Laco write and colocarimagem are then skipped.
            try
            {
                // An empty loop gets the full 2000 without any voltage calculation.
                if (lacosBindingSource.Count == 0)
                {
                    length[l] = 2000;
                    lblcomp.Text = "2000";
                }
                else if (lacosBindingSource.Count > 0)
                {
                    // The string tests below format the float with the current culture, so "2,5"
                    // matches only where the decimal separator is a comma. If no entry matches,
                    // length[l] keeps its earlier value as the starting point.
                    secao[l] = Convert.ToSingle(cmbseccao.SelectedItem);

                    if (rdButtom1.Checked)
                    {
                        if (secao[l].ToString() == "2,5") length[l] = 2000;
                        else if (secao[l].ToString() == "1,5") length[l] = 1200;
                        else if (secao[l].ToString() == "1") length[l] = 800;
                        else if (secao[l].ToString() == "0,8") length[l] = 600;
                        else if (secao[l].ToString() == "0,5") length[l] = 400;
                    }
                    else if (rdButtom2.Checked)
                    {
                        // Under the second option the selected number is replaced by the section
                        // value used in the resistance formula, and a starting length is set to
                        // match.
                        if (secao[l].ToString() == "13") { secao[l] = 2.63F; length[l] = 2000; }
                        else if (secao[l].ToString() == "14") { secao[l] = 2.08F; length[l] = 1575; }
                        else if (secao[l].ToString() == "15") { secao[l] = 1.65F; length[l] = 1250; }
                        else if (secao[l].ToString() == "16") { secao[l] = 1.31F; length[l] = 1000; }
                        else if (secao[l].ToString() == "17") { secao[l] = 1.04F; length[l] = 800; }
                        else if (secao[l].ToString() == "18") { secao[l] = 0.82F; length[l] = 600; }
                    }

                    // Steps down one unit at a time from the starting length and stops at the
                    // first length whose voltage is 5 or less. If none fits, the loop ends with
                    // length 1. This can take up to 2000 iterations.
                    for (float tmp = length[l]; tmp > 0; tmp--)
                    {
                        length[l] = tmp;
                        // Resistance is the cable term, resistividade × length ÷ section, plus 2 ×
                        // rescon for each device on the loop. For example, length 1000 and section
                        // 2.5 give resistividade × 400.
                        resoma[l] = resistividade * (tmp / secao[l]) + 2 * rescon * distotalloop[l];
                        // When cond[12] is set, the alarm current is reduced by the tolerance
                        // before being scaled by 1/1000 and multiplied by the resistance.
                        tensao[l] = resoma[l] * ((alarmloop[l] - (cond[12] ? alarm_tolerance[l] : 0)) / 1000);

                        if (tensao[l] <= 5)
                        {
                            break;
                        }
                    }

                    // Shows only the cable resistance for the chosen length, without the
                    // connection term, rounded to 2 decimals.
                    label2.Text = Math.Round(resistividade * (length[l] / secao[l]), 2).ToString();
                }

                // Runs for both the empty and the non-empty loop, so the label always matches
                // length[l].
                lblcomp.Text = length[l].ToString();

                foreach (DataRow dr in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(dr[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(dr[index_bd.Laco_numlaco]) == l + 1)
                    {
                        // The length is stored as Int16. The search steps by whole units, so
                        // nothing is lost in the conversion.
                        dr[index_bd.Laco_comp] = Convert.ToInt16(length[l]);
                    }
                }

                // Runs after the length is stored, so the result written reflects the cond flags
                // as they stand now.
                colocarimagem(l);
            }
            catch { message(17); }
        }

        //calculo da bateria
        private void calcularbateria(bool report, int index_sistema, bool validate_exceeded_aux) //calcular o consumo de todo o sistema e a bateria
        {
            // The exceeded arrays are cleared up to arr_exceeded_aux so that items queued in an
            // earlier run do not enter this run's relocation.
            exceeded_output_aux = 0; //inicializa a zero antes de qualquer calculo

            unlinked_device_list = "";

            for (int i = 0; i < arr_exceeded_aux; ++i)
            {
                exceeded_quis_output_aux[i] = 0;
                exceeded_alarm_output_aux[i] = 0;
                exceeded_device_name_output_aux[i] = "";
            }

            // index_to_increment is the next free slot used by acrescentar_dispositivo_em_excesso;
            // resetting it makes this run fill the queue from slot 0.
            index_to_increment = 0;
            index_to_read = 0;
            
            // The order matters: the per-system sums and the excess queue must exist before
            // gerir_excessos_consumos relocates the queue and books the remainder.
            contabilizar_consumos_sistema();

            gerir_excessos_consumos();

            //ve as sirenes
            versirenes();

            // With no systems, or when panelmain is false, the totals show zero and every error
            // marker is cleared.
            if (sistemaBindingSource.Count == 0 || !panelmain)
            {
                txtquistotal.Text = "0";
                txtalarmtotal.Text = "0";
                txtbattotal.Text = "0";
                txtbatneed.Text = "00";

                errorProvider1.SetError(txtalarmtotal, "");
                errorProvider1.SetError(sirenesDataGridView, "");
                errorProvider1.SetError(acessoriosDataGridView, "");
                errorProvider1.SetError(lbltotal, "");
                errorProvider2.SetError(lbltotal, "");

            }
            else if (sistemaBindingSource.Count > 0)
            {

                // quisinterface combines the main and repeater interface currents; the totals
                // below use quisintermain only.
                quisinterface[index_sistema] = quisintermain[index_sistema] + quisinterep[index_sistema];

                // contabilizar_consumos_sistema zeroed quistotal for named systems, so this +=
                // sets the total once per run. The alarm total also adds quisintermain, so
                // interface current counts in the alarm state too.
                quistotal[index_sistema] += Convert.ToSingle(Math.Round(quisloopt[index_sistema] + quistotalparc[index_sistema] + quisintermain[index_sistema]
                                + quissounderparc[index_sistema] + quis_output_aux[index_sistema] + quis_molex[index_sistema], 2));
                alarmtotal[index_sistema] += Convert.ToSingle(Math.Round(alarmloopt[index_sistema] + alarmtotalparc[index_sistema] + quisintermain[index_sistema] + alarmsounderparc[index_sistema] + alarm_output_aux[index_sistema] + alarm_molex[index_sistema], 2));
                // Battery capacity is (quis/1000 × timemanut + alarm/1000 × timealarme) × 1.2. For
                // example, quis 200, alarm 800, 72 and 0.5 give (14.4 + 0.4) × 1.2 = 17.76.
                bateriatotal[index_sistema] += Convert.ToSingle(Math.Round((((quistotal[index_sistema] / 1000) * timemanut[index_sistema]) + ((alarmtotal[index_sistema] / 1000) * timealarme[index_sistema])) * 1.2, 2));

                // cond[10] is cleared before the summary is shown, so show_system_bat_resume
                // starts from a clear flag.
                cond[10] = false;
                show_system_bat_resume(index_sistema);
            }
        }

        private void gerir_excessos_consumos() //validacao que considera o limite da psu
        {
            // Each system whose panel name is a PSU offers its imaxaux capacity to the pending
            // excess queue. PSUs are tried in row order, so earlier ones take items first.
            float limite;

            int i = 0;

            cond[11] = false;

            foreach (DataRow dr in loopDataSet.Sistema.Rows)
            {
                if (dr[index_bd.Sistema_nome_painel].ToString() != "" && check_for_psu(dr[index_bd.Sistema_nome_painel].ToString()))
                {
                    limite = Convert.ToInt16(bd_data.get_panel_data_field(loopDataSet, dr[index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_imaxaux));
                    realocar_excesso_aux(i, limite);
                }
                // i advances on every row, not only PSU rows, so it stays equal to the row
                // position used as the array index in contabilizar_consumos_sistema.
                ++i;
            }

            // Whatever no PSU could take is added to system 0's aux totals, and cond[11] marks it.
            if (exceeded_quis_out_aux + exceeded_alarm_out_aux > 0)
            {
                cond[11] = true;

                //para correr neste sistema: alterar quis_output_aux e alarm_output_aux
                quis_output_aux[0] += exceeded_quis_out_aux;
                alarm_output_aux[0] += exceeded_alarm_out_aux;

                // Builds a counted list of the names still queued. For example, names "A", "B",
                // "A", "" give "2x     A" and "1x     B". Unnamed entries are not listed, although
                // their currents were already added above.
                string[] tmp_name = new string[arr_exceeded_aux];
                string[] tmp_exceeded = new string[arr_exceeded_aux];
                int[] count = new int[arr_exceeded_aux];

                for (int j = 0; j < arr_exceeded_aux; ++j)
                {
                    tmp_exceeded[j] = exceeded_device_name_output_aux[j];
                    count[j] = 0;
                }

                //valida se tem repetidos
                int index_to_save_and_read = 0;
                string old = "";
                int index = 0;
                int limit = arr_exceeded_aux;
                int number_of_devices = 0;

                // Each pass takes the first name still present, then blanks it and every later
                // copy while counting them. Passes after the names run out find nothing, so
                // number_of_devices ends as the number of distinct names.
                while (limit > 0)
                {
                    //pesquisa um valido
                    for (int j = 0; j < arr_exceeded_aux; ++j)
                    {
                        if (tmp_exceeded[j] != "")
                        {
                            old = tmp_exceeded[j];
                            tmp_name[index_to_save_and_read] = tmp_exceeded[j];
                            tmp_exceeded[j] = "";
                            count[index_to_save_and_read]++;
                            index = j;
                            number_of_devices++;
                            break;
                        }
                    }
                    //remove invalidos
                    for (int j = index; j < arr_exceeded_aux; ++j)
                    {
                        if (tmp_exceeded[j] == old && old != "")
                        {
                            tmp_exceeded[j] = "";
                            count[index_to_save_and_read]++;
                            index = j;
                        }
                    }

                    ++index_to_save_and_read;
                    --limit;
                }

                // Only the first number_of_devices entries are filled; later tmp_name entries stay
                // null.
                for (int j = 0; j < number_of_devices; ++j)
                {
                    if (tmp_name[j] == "") break;

                    unlinked_device_list += count[j].ToString() + "x     " + tmp_name[j].ToString() + "\n";
                }
            }
        }

        /// <summary>
        /// Moves each queued item that fits limite into system indice_sistema. Its currents are
        /// added to that system's aux totals and taken off the global pending totals, and its slot
        /// is blanked. The moved names are then merged by count and appended to device_list.
        /// </summary>
        private void realocar_excesso_aux(int indice_sistema, float limite)
        {
            //ve as posições vazias (excesso ja resolvido) e acrescenta a nova lista
            int index = 0;
            string[] tmp_name = new string[arr_exceeded_aux];
            string[] tmp_exceeded = new string[arr_exceeded_aux];
            for (int i = 0; i < arr_exceeded_aux; ++i) tmp_exceeded[i] = "";

            int[] count = new int[arr_exceeded_aux];
            for (int i = 0; i < arr_exceeded_aux; ++i) count[i] = 0;
            int index_to_save_and_read = 0;

            //valida alarmes pendentes e incrementa quis para poupar bateria
            while (index < arr_exceeded_aux)
            {
                // An item fits if its alarm current fits, whatever its quiescent current. An item
                // with no alarm current fits if its quiescent current fits. For example, limite
                // 1000, alarm aux 900 and item alarm 80 give 980, so the item moves.
                if (alarm_output_aux[indice_sistema] + exceeded_alarm_output_aux[index] <= limite || (exceeded_quis_output_aux[index] > 0 && exceeded_alarm_output_aux[index] == 0 
                    && quis_output_aux[indice_sistema] + exceeded_quis_output_aux[index] <= limite))
                {
                    // Empty slots pass the fit test above but are skipped here, as are unnamed
                    // loop-card items. Those stay pending and end up on system 0.
                    if (exceeded_device_name_output_aux[index] != "")
                    {
                        //acrescentar a lista de excessos ligados
                        tmp_exceeded[index_to_save_and_read++] = exceeded_device_name_output_aux[index]; //tmp
                        exceeded_device_name_output_aux[index] = ""; //local
                        
                        quis_output_aux[indice_sistema] += exceeded_quis_output_aux[index]; //acrescenta e descresenta
                        exceeded_quis_out_aux -= exceeded_quis_output_aux[index]; //local
                        exceeded_quis_output_aux[index] = 0;

                        alarm_output_aux[indice_sistema] += exceeded_alarm_output_aux[index];
                        exceeded_alarm_out_aux -= exceeded_alarm_output_aux[index];
                        exceeded_alarm_output_aux[index] = 0;
                    }   
                }
                ++index;
            }

            //validacao se há repetidos no temporario dos nomes dos dispositivos
            int j = 0;
            string old = "";
            int tmp = 0;
            int limit = arr_exceeded_aux;
            int number_of_devices = 0;

            // Same counting merge as in gerir_excessos_consumos, applied to the names moved in
            // this call.
            while (limit > 0)
            {
                //pesquisa um valido
                for (int x = 0; x < arr_exceeded_aux; ++x)
                {
                    if (tmp_exceeded[x] != "")
                    {
                        old = tmp_exceeded[x];
                        tmp_name[j] = tmp_exceeded[x];
                        tmp_exceeded[x] = "";
                        count[j]++;
                        tmp = x;
                        number_of_devices++;
                        break;
                    }
                }
                //remove invalidos
                for (int x = tmp; x < arr_exceeded_aux; ++x)
                {
                    if (tmp_exceeded[x] == old && old != "")
                    {
                        tmp_exceeded[x] = "";
                        count[j]++;
                        tmp = x;
                    }
                }

                ++j;
                --limit;
            }

            //acrescenta a lista total: dispositivos em excesso realocados
            for (int i = 0; i < number_of_devices; ++i)
            {
                // Stops at the first empty name; the loop bound already limits it to the distinct
                // names found.
                if (tmp_name[i] == "") return;

                device_list[indice_sistema] += count[i].ToString() + "x     " + tmp_name[i].ToString() + "\n";
            }
        }

        /// <summary>
        /// Queues one unit in the next slot and adds its currents to the pending totals. At most
        /// arr_exceeded_aux units can be queued per run; one more would index past the arrays and
        /// throw.
        /// </summary>
        private void acrescentar_dispositivo_em_excesso(string nome, float quis, float alarm)
        {
            exceeded_device_name_output_aux[index_to_increment] = nome;
            exceeded_quis_output_aux[index_to_increment] += quis;
            exceeded_quis_out_aux += quis;
            exceeded_alarm_output_aux[index_to_increment] += alarm;
            exceeded_alarm_out_aux += alarm;
            index_to_increment++;
        }

        /// <summary>
        /// For each named Sistema row, with i equal to the row position, this resets the system's
        /// sums and seeds its aux totals from panel_aux. It then adds currents by panel type. Aux
        /// consumers are tested against the remaining imaxaux capacity, and any that do not fit are
        /// queued as excess.
        /// </summary>
        private void contabilizar_consumos_sistema()
        {
            //obter os dados de cada sistema
            string type;
            string panel;
            int id_panel = 0;
            int id_system = 0;

            int i = 0;

            // The pending totals are cleared here, while the per-slot queue is cleared by
            // calcularbateria, so both start empty when called from there.
            add_exceeded = false;
            exceeded_quis_out_aux = 0;
            exceeded_alarm_out_aux = 0;

            psu_count = 0;

            foreach (DataRow drsis in loopDataSet.Sistema.Rows)
            {
                // psu_count covers every row, named or not.
                if (check_for_psu(drsis[index_bd.Sistema_nome_painel].ToString())) ++psu_count;

                // The empty main panel placeholder (no name) is passed over.
                if (sistemaBindingSource.Count > 0 && drsis[index_bd.Sistema_nome_painel].ToString() != "")
                {
                    // Only named rows are reset; arrays for unnamed rows keep their earlier
                    // values.
                    device_list[i] = "";
                    quistotalparc[i] = alarmtotalparc[i] = quisauxpanel[i] = alarmauxpanel[i] = quissounderparc[i] = alarmsounderparc[i] = panelauxparc[i] = timemanut[i] = timealarme[i] = 0;
                    bateriatotal[i] = quistotal[i] = alarmtotal[i] = quisloopt[i] = alarmloopt[i] = quisintermain[i] = quisinterep[i] = quisinterface[i] = 0;
                    quis_output_aux[i] = alarm_output_aux[i] = quis_molex[i] = alarm_molex[i] = 0;

                    // Both the quiescent and the alarm aux totals start from the same panel_aux
                    // figure. Rows[i] is the same row as drsis.
                    quis_output_aux[i] += Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_panel_aux]);
                    alarm_output_aux[i] += Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_panel_aux]);

                    // battery_output_aux is the panel's imaxaux. Each candidate must fit in this
                    // figure minus what is already allocated.
                    int battery_output_aux = Convert.ToInt16(bd_data.get_panel_data_field(loopDataSet, loopDataSet.Sistema.Rows[i][index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_imaxaux));
                    id_system = Convert.ToInt16(loopDataSet.Sistema.Rows[i][index_bd.Sistema_id_sistema]);
                    type = bd_data.get_panel_data_field(loopDataSet, loopDataSet.Sistema.Rows[i][index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type);
                                   
                    if (type == "PANEL")
                    {
                        panelauxparc[i] = Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_panel_aux]);
                        timemanut[i] = Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_time_manut]);
                        // The alarm time is divided by 60 before use; for example, 30 gives 0.5.
                        timealarme[i] = Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_time_alarm]) / 60;

                        // If the threshold cannot be converted, battery_limit[i] keeps its
                        // previous value.
                        try
                        {
                            battery_limit[i] = Convert.ToSingle(bd_data.get_panel_data_field(loopDataSet, loopDataSet.Sistema.Rows[i][index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_bat_threshold));
                        }
                        catch
                        {
                        }

                        // Loop currents are summed over every Laco row that belongs to this
                        // system.
                        foreach (DataRow dr in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(dr[index_bd.Laco_id_sistema]) == id_system)
                            {
                                quisloopt[i] += Convert.ToSingle(dr[index_bd.Laco_iquis]);
                                alarmloopt[i] += Convert.ToSingle(dr[index_bd.Laco_ialarm]);
                            }
                        }

                        // This inner scan covers every Sistema row, not only row i. Panel rows add
                        // to this system's panel totals, and other non-PSU rows are treated as
                        // consumers of this panel's aux output.
                        foreach (DataRow dr in loopDataSet.Sistema.Rows)
                        {
                            panel = bd_data.get_panel_data_field(loopDataSet, dr[index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type);
                            id_panel = Convert.ToInt16(dr[index_bd.Sistema_id_sistema]);
                            
                            if (panel == "PANEL")
                            {
                                quistotalparc[i] += Convert.ToSingle(dr[index_bd.Sistema_iquis_painel]);
                                alarmtotalparc[i] += Convert.ToSingle(dr[index_bd.Sistema_ialarm_painel]);
                            }
                            else if (panel != "PSU")
                            {
                                quisauxpanel[i] += Convert.ToSingle(dr[index_bd.Sistema_iquis_painel]);
                                alarmauxpanel[i] += Convert.ToSingle(dr[index_bd.Sistema_ialarm_painel]);

                                // A consumer fits only if both its quiescent and its alarm current
                                // fit what is left. For example, with capacity 500, quis aux 450
                                // and alarm aux 420, an item needing 40 and 60 fits.
                                if (Convert.ToSingle(dr[index_bd.Sistema_iquis_painel]) <= (battery_output_aux - quis_output_aux[i]) && Convert.ToSingle(dr[index_bd.Sistema_ialarm_painel]) <= (battery_output_aux - alarm_output_aux[i]))
                                {
                                    quis_output_aux[i] += Convert.ToSingle(dr[index_bd.Sistema_iquis_painel]);
                                    alarm_output_aux[i] += Convert.ToSingle(dr[index_bd.Sistema_ialarm_painel]);
                                    device_list[i] += dr[index_bd.Sistema_nome_painel] + "\n";
                                }
                                else
                                {
                                    acrescentar_dispositivo_em_excesso(dr[index_bd.Sistema_nome_painel].ToString(), Convert.ToSingle(dr[index_bd.Sistema_iquis_painel]), Convert.ToSingle(dr[index_bd.Sistema_ialarm_painel]));
                                }
                            }

                            foreach (DataRow drr in loopDataSet.SistemaInterface.Rows)
                            {
                                if (id_panel == Convert.ToInt16(drr[index_bd.SistemaInterface_id_sistema])) //se for do sistema
                                {
                                    if (check_for_psu(dr[index_bd.Sistema_nome_painel].ToString()))
                                        quisintermain[i] += Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]); //sempre soma ao principal por ser PSU
                                    else if (Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]) <= (battery_output_aux - quis_output_aux[i]) && Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]) <= (battery_output_aux - alarm_output_aux[i]))
                                    {
                                        quis_output_aux[i] += Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]);
                                        alarm_output_aux[i] += Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]);

                                        device_list[i] += drr[index_bd.SistemaInterface_quant] + "x     " + drr[index_bd.SistemaInterface_nome_interface] + "\n";
                                    }
                                    else
                                    {
                                        acrescentar_dispositivo_em_excesso(drr[index_bd.SistemaInterface_nome_interface].ToString(), Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]), Convert.ToSingle(drr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(drr[index_bd.SistemaInterface_quant]));
                                    }
                                }
                            }
                            foreach (DataRow drrr in loopDataSet.Sirenes.Rows)
                            {
                                // Sounders belonging to PSU rows are left out of this panel's
                                // sounder totals.
                                if (id_panel == Convert.ToInt16(drrr[index_bd.Sirenes_id_sistema]) && bd_data.get_panel_data_field(loopDataSet, dr[index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type) != "PSU")
                                {
                                    quissounderparc[i] += Convert.ToSingle(drrr[index_bd.Sirenes_iquis]);
                                    alarmsounderparc[i] += Convert.ToSingle(drrr[index_bd.Sirenes_ialarm]);
                                }
                            }
                            // Each loop-card unit adds its own current and is tested on its own,
                            // so some units of a row can fit while the rest are queued. The aux
                            // currents count only when both are non-zero.
                            foreach (DataRow drr5 in loopDataSet.Lacos.Rows)
                            {
                                if (id_panel == Convert.ToInt16(drr5[index_bd.Lacos_id_sistema]))
                                {
                                    int cont = Convert.ToInt16(drr5[index_bd.Lacos_quant]);
                                    // Assumes quant is not negative, because the loop runs until
                                    // cont reaches exactly zero.
                                    while (cont != 0)
                                    {
                                        quis_molex[i] += Convert.ToSingle(drr5[index_bd.Lacos_iquis_molex]);
                                        alarm_molex[i] += Convert.ToSingle(drr5[index_bd.Lacos_ialarm_molex]);

                                        if (Convert.ToSingle(drr5[index_bd.Lacos_iquis_aux]) != 0 && Convert.ToSingle(drr5[index_bd.Lacos_ialarm_aux]) != 0)
                                        {
                                            if (Convert.ToSingle(drr5[index_bd.Lacos_iquis_aux]) <= (battery_output_aux - quis_output_aux[i]) && Convert.ToSingle(drr5[index_bd.Lacos_ialarm_aux]) <= (battery_output_aux - alarm_output_aux[i]))
                                            {
                                                quis_output_aux[i] += Convert.ToSingle(drr5[index_bd.Lacos_iquis_aux]);
                                                alarm_output_aux[i] += Convert.ToSingle(drr5[index_bd.Lacos_ialarm_aux]);
                                            }
                                            else
                                            {
                                                // Loop-card excess is queued without a name, so it
                                                // never appears in the unlinked or relocated lists.
                                                acrescentar_dispositivo_em_excesso("", Convert.ToSingle(drr5[index_bd.Lacos_iquis_aux]), Convert.ToSingle(drr5[index_bd.Lacos_ialarm_aux]));
                                            }
                                        }
                                        --cont;
                                    }
                                }
                            }
                            foreach (DataRow drr6 in loopDataSet.Acessorios.Rows)
                            {
                                // Inside this branch type is "PANEL", so accessories are counted
                                // for every non-PSU row whose id matches.
                                if (((type == "PANEL" && panel != "PSU") || type == "PSU") && id_panel == Convert.ToInt16(drr6[index_bd.Acessorios_id_sistema]))
                                {
                                    int cont = Convert.ToInt16(drr6[index_bd.Acessorios_quant]);
                                    int name_exists = 0;
                                    while (cont != 0)
                                    {
                                        quis_molex[i] += Convert.ToSingle(drr6[index_bd.Acessorios_iquis_molex]);
                                        alarm_molex[i] += Convert.ToSingle(drr6[index_bd.Acessorios_ialarm_molex]);

                                        if (Convert.ToSingle(drr6[index_bd.Acessorios_iquis_aux]) != 0 && Convert.ToSingle(drr6[index_bd.Acessorios_ialarm_aux]) != 0)
                                        {
                                            if (Convert.ToSingle(drr6[index_bd.Acessorios_iquis_aux]) <= (battery_output_aux - quis_output_aux[i]) && Convert.ToSingle(drr6[index_bd.Acessorios_ialarm_aux]) <= (battery_output_aux - alarm_output_aux[i]))
                                            {
                                                // Prints a trace line to the console for each
                                                // accessory unit that fits.
                                                Console.WriteLine(drr6[index_bd.Acessorios_id_sistema] + " | " + drr6[index_bd.Acessorios_nome] + " | " + drr6[index_bd.Acessorios_quant]);
                                                quis_output_aux[i] += Convert.ToSingle(drr6[index_bd.Acessorios_iquis_aux]);
                                                alarm_output_aux[i] += Convert.ToSingle(drr6[index_bd.Acessorios_ialarm_aux]);
                                                name_exists++;
                                            }
                                            else
                                            {
                                                acrescentar_dispositivo_em_excesso(drr6[index_bd.Acessorios_nome].ToString(), Convert.ToSingle(drr6[index_bd.Acessorios_iquis_aux]), Convert.ToSingle(drr6[index_bd.Acessorios_ialarm_aux]));
                                            }
                                        }
                                        --cont;
                                    }
                                    // Only the units that fit are listed here. Units that do not
                                    // fit are queued by name one at a time and merged by count
                                    // later.
                                    if (name_exists > 0) device_list[i] += name_exists + "x     " + drr6[index_bd.Acessorios_nome] + "\n";
                                }
                            }
                        }
                    }
                    else if (type == "PSU")
                    {
                        // A PSU system counts only its own row: panel currents, interfaces,
                        // sounders and accessories. Loop and loop-card currents are not added
                        // here.
                        panelauxparc[i] = Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_panel_aux]);
                        timemanut[i] = Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_time_manut]);
                        timealarme[i] = Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_time_alarm]) / 60;

                        try
                        {
                            battery_limit[i] = Convert.ToSingle(bd_data.get_panel_data_field(loopDataSet, loopDataSet.Sistema.Rows[i][index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_bat_threshold));
                        }
                        catch
                        {
                        }

                        quistotalparc[i] += Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_iquis_painel]);
                        alarmtotalparc[i] += Convert.ToSingle(loopDataSet.Sistema.Rows[i][index_bd.Sistema_ialarm_painel]);

                        foreach (DataRow dr in loopDataSet.SistemaInterface.Rows)
                        {
                            // id_system was read from this same row, so the first test always
                            // holds and the match is by this system's id.
                            if (id_system == Convert.ToInt16(loopDataSet.Sistema.Rows[i][index_bd.Sistema_id_sistema]) && Convert.ToInt16(loopDataSet.Sistema.Rows[i][index_bd.Sistema_id_sistema]) == Convert.ToInt16(dr[index_bd.SistemaInterface_id_sistema]))
                            {
                                // All PSU interface current goes to quisintermain without a
                                // capacity check.
                                quisintermain[i] += Convert.ToSingle(dr[index_bd.SistemaInterface_iquis]) * Convert.ToSingle(dr[index_bd.SistemaInterface_quant]);
                            }
                        }
                        foreach (DataRow dr in loopDataSet.Sirenes.Rows)
                        {
                            if (id_system == Convert.ToInt16(dr[index_bd.Sirenes_id_sistema]))
                            {
                                quissounderparc[i] += Convert.ToSingle(dr[index_bd.Sirenes_iquis]);
                                alarmsounderparc[i] += Convert.ToSingle(dr[index_bd.Sirenes_ialarm]);
                            }
                        }
                        // Accessories are handled as in the panel branch, against this PSU's own
                        // imaxaux.
                        foreach (DataRow dr in loopDataSet.Acessorios.Rows)
                        {
                            if (id_system == Convert.ToInt16(dr[index_bd.Acessorios_id_sistema]))
                            {
                                int cont = Convert.ToInt16(dr[index_bd.Acessorios_quant]);
                                int name_exists = 0;
                                while (cont != 0)
                                {
                                    quis_molex[i] += Convert.ToSingle(dr[index_bd.Acessorios_iquis_molex]);
                                    alarm_molex[i] += Convert.ToSingle(dr[index_bd.Acessorios_ialarm_molex]);

                                    if (Convert.ToSingle(dr[index_bd.Acessorios_iquis_aux]) != 0 && Convert.ToSingle(dr[index_bd.Acessorios_ialarm_aux]) != 0)
                                    {
                                        if (Convert.ToSingle(dr[index_bd.Acessorios_iquis_aux]) <= (battery_output_aux - quis_output_aux[i]) && Convert.ToSingle(dr[index_bd.Acessorios_ialarm_aux]) <= (battery_output_aux - alarm_output_aux[i]))
                                        {
                                            quis_output_aux[i] += Convert.ToSingle(dr[index_bd.Acessorios_iquis_aux]);
                                            alarm_output_aux[i] += Convert.ToSingle(dr[index_bd.Acessorios_ialarm_aux]);
                                            name_exists++;
                                        }
                                        else
                                        {
                                            acrescentar_dispositivo_em_excesso(dr[index_bd.Acessorios_nome].ToString(), Convert.ToSingle(dr[index_bd.Acessorios_iquis_aux]), Convert.ToSingle(dr[index_bd.Acessorios_ialarm_aux]));
                                        }
                                    }
                                    --cont;
                                }
                                if (name_exists > 0) device_list[i] += name_exists + "x     " + dr[index_bd.Acessorios_nome] + "\n";
                            }
                        }
                    }
                }
                // i advances for every row, named or not, so the arrays stay aligned with the
                // Sistema row positions.
                ++i;
            }
        }

        /// <summary>
        /// Returns true as soon as a row with a higher system id has a PSU panel name, and false if
        /// no such row exists.
        /// </summary>
        private bool is_more_psu(int last_id_sistema)
        {
            bool more_psu = false;
            foreach (DataRow dr in loopDataSet.Sistema.Rows)
            {
                if (Convert.ToInt16(dr[index_bd.Sistema_id_sistema]) > last_id_sistema && check_for_psu(dr[index_bd.Sistema_nome_painel].ToString()))
                {
                    more_psu = true;
                    break;
                }
            }
            return more_psu;
        }
    }
}
