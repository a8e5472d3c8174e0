/*
 * Computes per-loop current totals from the device grids and checks each panel system against its
 * slot, channel, repeater and interface limits. calcularcorrentelaco reads one loop grid and ranks
 * two device groups by alarm current through devices_max_current and
 * devices_highest_current_bellow. Those two methods mark visited rows through the group cell's Tag
 * until reset_tag clears them. The totals go into per-loop arrays and cond flags, and then to the
 * Laco table, before actualizargrupolaco and calculartensaolaco run. verificar_limites resets
 * system_vars, gathers usage per system through the ver_* helpers, gives mixed slots to DG
 * overflow first and INT second, may remove the excess device, and posts messages through
 * limits_notification. The cond array and the per-loop and per-system arrays are shared state read
 * across these methods, so their call order matters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Loop_Calculator.LoopDataSetTableAdapters;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Returns the column 4 name of the row with the largest column 6 value among rows whose
        /// column 3 text contains grupo, and marks that row's column 3 Tag as checked so
        /// devices_highest_current_bellow skips it. Because the test is &gt;=, the last of several
        /// tied rows wins, and a row with value 0 still qualifies since maxaux starts at 0. Returns
        /// an empty string and tags nothing when no row matches. Rows are walked up to
        /// lacosBindingSource.Count, and every matched column 6 cell must convert to a float.
        /// </summary>
        private string devices_max_current(DataGridView datagrid, string grupo)
        {
            float maxaux = 0,current_aux=0;
            string current_block= "";
            int ind_nd=0;
            for (int row = 0; row < lacosBindingSource.Count; row++)
            {
                // Group membership is a substring test on column 3, so any label that includes the
                // group text also counts.
                if (datagrid[3, row].Value.ToString().Contains(grupo))
                {
                    current_aux = Convert.ToSingle(datagrid[6, row].Value);
                    if (current_aux >= maxaux)
                    {
                        ind_nd = row;
                        maxaux = current_aux;
                    current_block = datagrid[4, row].Value.ToString();   
                        
                    }                    
                }
            }
            // The tag is set only when a row was found; with no match ind_nd would still be 0 and
            // would point at row 0 whatever its group.
            if (current_block != "") datagrid[3, ind_nd].Tag = "checked";

            return current_block;
        }
        //Verificar aqui os dispositivos com maior corrente MENOR DO QUE O ANTERIOR!!!
        private string devices_highest_current_bellow(DataGridView datagrid, float x,string grupo) {
            // Picks the next row of the group in descending order: among rows containing grupo
            // whose column 3 Tag is still null, the one with the largest column 6 value not above
            // x. Values equal to x are accepted, so rows with the same current are taken one after
            // another rather than skipped. Example: with values 5 (already tagged), 3 and 3 and x
            // = 5, the first call returns the later 3 row and tags it, and the next call with x =
            // 3 returns the other 3 row.
            float maxaux = 0,current_aux=0;
            string current_block= "";
            int ind_nd=0;
            for (int row = 0; row < lacosBindingSource.Count; row++)
            {
                if (datagrid[3, row].Value.ToString().Contains(grupo) && datagrid[3,row].Tag==null)
                {
                    current_aux = Convert.ToSingle(datagrid[6, row].Value);
                    if (current_aux >= maxaux && current_aux <= x)
                    {
                        ind_nd = row;
                        maxaux = current_aux;
                    current_block = datagrid[4, row].Value.ToString();   
                    }                    
                }
            }
            // Tagging the returned row is what moves the walk forward; without it the same row
            // would come back on the next call.
            if (current_block != "") datagrid[3, ind_nd].Tag = "checked";

            return current_block;
        }
        /// <summary>
        /// Clears the checked Tags that the two ranking methods set on a group's rows, so a later
        /// ranking pass over that group starts from all rows again. It uses the same substring test
        /// as the ranking methods.
        /// </summary>
        private void reset_tag(DataGridView datagrid, string grupo)
        {
            for (int row = 0; row < lacosBindingSource.Count; row++)
            {
                if (datagrid[3, row].Value.ToString().Contains(grupo))
                {
                    datagrid[3, row].Tag = null;
                }
            }
        }
        /// <summary>
        /// Recomputes the currents of loop l, a zero-based index into the 13 loop grids. In each
        /// grid, column 2 is used as a unit count, column 5 as the per-unit figure summed into
        /// quisloop, column 6 as the per-unit alarm figure, and column 7 as a status image whose
        /// Tag carries a code. Afterwards cond flags are set from the totals, the matching Laco row
        /// is updated, and actualizargrupolaco and calculartensaolaco run, in that order.
        /// </summary>
        private void calcularcorrentelaco(int l)
        {
            #region VARIÁVEIS
            bool ctrl = false;
            string current_aux = "";
            float current=0;
            DataGridView[] lacos_vet = { laco1dataGridView, laco2dataGridView, laco3dataGridView, laco4dataGridView, laco5dataGridView, laco6dataGridView, laco7dataGridView, laco8dataGridView, laco9dataGridView, laco10dataGridView, laco11dataGridView, laco12dataGridView, laco13dataGridView };
            // Every total below is built with +=, so these five arrays are zeroed for this loop
            // first; a second call for the same loop would otherwise double its figures. ipeak and
            // ialarm_to_decremeant_due_peak are not reset here and are read later as they stand.
            quisloop[l] = alarmloop[l] = alarmpwm[l]=iquiscient_to_increment_due_alarmpwm[l] = alarm_tolerance[l] = ipeak_tolerance[l] = 0;
            #endregion
  


            #region VARIÁVEIS

                #region VERIFICA TIPO DE LAÇO
                qtotal = 0;
                // With an empty grid all totals stay at 0, and only the flag checks and the save
                // run.
                if (lacosBindingSource.Count > 0)
                {
                    for (int i = 0; i < lacosBindingSource.Count; i++)
                    {
                        // The quiescent total counts every row whatever its group: quantity times
                        // column 5. The same pass clears each row's status image, so no earlier
                        // warning survives.
                        quisloop[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][5, i].Value);
                        lacos_vet[l][7, i].Value = Loop_Calculator.Properties.Resources.Null;
                        lacos_vet[l][7, i].Tag =null;

                    }
                // qtotal becomes the unit count of the textos(93) group; the while loop below uses
                // it as the number of units still waiting for an alarm share.
                qtotal = 0;
                    for (int i = 0; i < lacosBindingSource.Count; i++)
                    {
                        if (lacos_vet[l][3, i].Value.ToString().Contains(textos(93, lang))) qtotal += Convert.ToInt16(lacos_vet[l][2, i].Value);
                    }

                    // alarm_cnt is the number of units that may still count at full column 6
                    // current; past 20 units the rest of the group counts at column 5. The walk
                    // starts from the row with the highest column 6 value.
                    int alarm_cnt = 20;
                    current_aux = devices_max_current(lacos_vet[l], textos(93, lang));
                    
                    ctrl = false;
                    // Each pass of the while consumes one row: the for finds the first group row
                    // whose name equals current_aux, adds its share, lowers qtotal by its quantity
                    // and asks for the next lower row. Example: A with 15 units at 5 and 0.3, then
                    // B with 10 units at 3 and 0.2. A leaves alarm_cnt at 5 and adds 75; B drives
                    // it to -5 and adds 5 x 3 + 5 x 0.2 = 16; the total is 91. Once the cap is
                    // used up, alarm_cnt is 0, so later rows add only quantity times column 5.
                    while (qtotal > 0 && !ctrl)
                    {
                        for (int i = 0; i < lacosBindingSource.Count; i++)
                        {
                            
                            if (lacos_vet[l][3, i].Value.ToString().Contains(textos(93, lang)) && lacos_vet[l][4, i].Value.ToString() == current_aux)
                            {
                                // A row with zero alarm current ends the group's walk through
                                // ctrl; since the walk is in descending order, no row still
                                // waiting has a higher current.
                                if (current_aux != "" && Convert.ToSingle(lacos_vet[l][6, i].Value)==0)
                                {
                                    ctrl = true;
                                    break;
                                }
                                alarm_cnt -= Convert.ToInt16(lacos_vet[l][2, i].Value);
                             
                                // alarm_cnt >= 0 means the whole row fits under the 20-unit cap.
                                if (alarm_cnt >= 0)
                                {
                                    alarmloop[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][6, i].Value);

                                }
                                else if(alarm_cnt<0)
                                {// o número de pontos ultrapassou 20 alarmes, faz a diferenciação do quiescente
                                    // Only the units that still fit, quantity plus the negative
                                    // alarm_cnt, take column 6; the -alarm_cnt units beyond the
                                    // cap take column 5. alarm_cnt is then set to 0, so the next
                                    // row starts with no cap left.
                                    alarmloop[l] += (Convert.ToInt16(lacos_vet[l][2, i].Value)+alarm_cnt) * Convert.ToSingle(lacos_vet[l][6, i].Value);
                                    alarmloop[l] += -alarm_cnt * Convert.ToSingle(lacos_vet[l][5, i].Value);
                                    alarm_cnt = 0;
                                }
                                qtotal -= Convert.ToInt16(lacos_vet[l][2, i].Value);
                          
                                // This row's column 6 value becomes the upper bound for the next
                                // pick.
                                current = Convert.ToSingle(lacos_vet[l][6, i].Value);
                                current_aux = devices_highest_current_bellow(lacos_vet[l],current,textos(93,lang));

                                    // The break restarts the while, so the new current_aux is
                                    // searched for from the top of the grid.
                                    break;
                            }
                        }

                    }
                    // The checked Tags of this group are cleared after its walk, so the next run
                    // of this method finds all of its rows untagged again.
                    reset_tag(lacos_vet[l], textos(93,lang));


                    qtotal = 0;
                    for (int i = 0; i < lacosBindingSource.Count; i++)
                    {
                        if (lacos_vet[l][3, i].Value.ToString().Contains(textos(94, lang))) qtotal += Convert.ToInt16(lacos_vet[l][2, i].Value);
                    }
                    // For the textos(94) group, 1 to 30 units leave the status image cleared, and
                    // more than 30 show the warning image with Tag "4" on each row of the group.
                    // With 0 units neither branch runs.
                    if (qtotal > 0 && qtotal <= 30)
                    {
                        for (int i = 0; i < lacosBindingSource.Count; i++)
                        {
                            if (lacos_vet[l][3, i].Value.ToString().Contains(textos(94, lang)))
                            {
                                lacos_vet[l][7, i].Value = Loop_Calculator.Properties.Resources.Null;
                                lacos_vet[l][7, i].Tag = null;
                            }
                        }
                    }
                    else if (qtotal > 30)
                    {//Caso atinja mais do que 30 loops verificar o tempo de resposta!
                        for (int i = 0; i < lacosBindingSource.Count; i++)
                        {
                            if (lacos_vet[l][3, i].Value.ToString().Contains(textos(94, lang)))
                            {
                                lacos_vet[l][7, i].Value = Loop_Calculator.Properties.Resources.warning;
                                lacos_vet[l][7, i].Tag = "4";
                            }
                        }
                    }
                    #region
                    // The second group is walked exactly like the first, with its own 20-unit cap
                    // and the same descending order; its shares add to the same alarmloop total.
                    alarm_cnt = 20;
                    current_aux = devices_max_current(lacos_vet[l], textos(94, lang));
                    ctrl = false;
                    while (qtotal > 0 && !ctrl)
                    {
                        for (int i = 0; i < lacosBindingSource.Count; i++)
                        {
                            if (lacos_vet[l][3, i].Value.ToString().Contains(textos(94, lang)) && lacos_vet[l][4, i].Value.ToString() == current_aux)
                            {
                                if (current_aux != "" && Convert.ToSingle(lacos_vet[l][6, i].Value) == 0)
                                {
                                    ctrl = true;
                                    break;
                                }
                                alarm_cnt -= Convert.ToInt16(lacos_vet[l][2, i].Value);                  
                            if (alarm_cnt >= 0)
                            {
                                alarmloop[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][6, i].Value);

                            }
                            else if (alarm_cnt < 0)
                            {// o número de pontos ultrapassou 20 alarmes, faz a diferenciação do quiescente
                                alarmloop[l] += (Convert.ToInt16(lacos_vet[l][2, i].Value) + alarm_cnt) * Convert.ToSingle(lacos_vet[l][6, i].Value);
                                alarmloop[l] += -alarm_cnt * Convert.ToSingle(lacos_vet[l][5, i].Value);
                                alarm_cnt = 0;
                            }
                            qtotal -= Convert.ToInt16(lacos_vet[l][2, i].Value);
                          
                            current = Convert.ToSingle(lacos_vet[l][6, i].Value);
                            current_aux = devices_highest_current_bellow(lacos_vet[l], current, textos(94, lang));

                                    break;
                                }
                        }

                    }
                    // Clears the second group's tags for the same reason as the first.
                    reset_tag(lacos_vet[l], textos(94, lang));


                #endregion
                    #endregion

                #region VERIFICAR BASES

                    // Rows of the textos(95) group add their full alarm share with no cap. The
                    // Dispositivos row with the same name also supplies the tolerance terms:
                    // quantity times that row's ialarm times itolerance, and the same with ipeak.
                    // Example: 4 units with ialarm 2 and itolerance 0.1 add 0.8 to
                    // alarm_tolerance. If several Dispositivos rows share the name, each one adds
                    // again.
                    for (int i = 0; i < lacosBindingSource.Count; i++)
                    {
                        foreach (DataRow rows in loopDataSet.Dispositivos.Rows)
                        {
                            if (lacos_vet[l][3, i].Value.ToString().Contains(textos(95, lang)) && rows[index_bd.Dispositivo_id_nome].ToString() == lacos_vet[l][4, i].Value.ToString())
                            {
                                alarmloop[l] += Convert.ToInt16(lacos_vet[l][2, i].Value)*Convert.ToSingle(lacos_vet[l][6, i].Value);
                                alarm_tolerance [l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(  rows[index_bd.Dispositivo_ialarm]) * Convert.ToSingle(rows[index_bd.Dispositivo_itolerance]);
                                ipeak_tolerance[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(rows[index_bd.Dispositivo_ipeak]) * Convert.ToSingle(rows[index_bd.Dispositivo_itolerance]);
                            }
                        }

                    }
                #endregion
                #region VERIFICA PWM
                    // This pass covers every row of the grid, not one group. Devices whose
                    // alarm_pwm field reads True add their full alarm share to alarmpwm and their
                    // column 5 share to iquiscient_to_increment_due_alarmpwm; the PWM check later
                    // swaps the one for the other.
                    for (int i = 0; i < lacosBindingSource.Count; i++)
                    {
                        foreach (DataRow rows in loopDataSet.Dispositivos.Rows)
                        {
                            if (rows[index_bd.Dispositivo_id_nome].ToString() == lacos_vet[l][4, i].Value.ToString() && rows[index_bd.Dispositivo_alarm_pwm].ToString()=="True")
                            {
                                alarmpwm[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][6,i].Value);
                                iquiscient_to_increment_due_alarmpwm[l]+=    Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][5, i].Value); 

                            }

                            if (lacos_vet[l][3, i].Value.ToString().Contains(textos(96, lang)) && rows[index_bd.Dispositivo_id_nome].ToString() == lacos_vet[l][4, i].Value.ToString())
                            {
                                // For the textos(96) group, simultaneously_in_alarm caps how many
                                // units count at column 6, and the rest count at column 5.
                                // Example: 8 units, cap 5, values 4 and 0.5 give 5 x 4 + 3 x 0.5 =
                                // 21.5. An empty cap, or a quantity at or below it, counts all
                                // units at column 6.
                                if (rows[index_bd.Dispositivo_simultaneously_in_alarm].ToString() != "")
                                {
                                    if (Convert.ToInt16(lacos_vet[l][2, i].Value) > Convert.ToInt16(rows[index_bd.Dispositivo_simultaneously_in_alarm]))
                                    {

                                        alarmloop[l] += Convert.ToInt16(rows[index_bd.Dispositivo_simultaneously_in_alarm]) * Convert.ToSingle(lacos_vet[l][6, i].Value);
                                        alarmloop[l] += (Convert.ToInt16(lacos_vet[l][2, i].Value) - Convert.ToInt16(rows[index_bd.Dispositivo_simultaneously_in_alarm])) * Convert.ToSingle(lacos_vet[l][5, i].Value);

                                    }
                                    else { alarmloop[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][6, i].Value); }
                                }
                                else
                                {
                                    alarmloop[l] += Convert.ToInt16(lacos_vet[l][2, i].Value) * Convert.ToSingle(lacos_vet[l][6, i].Value);
                                }
                            }
                        }
                    }
                #endregion
            }
            // Only the flags this method sets are cleared; others such as cond[2], cond[3],
            // cond[4] and cond[8] keep their current values and are read by actualizargrupolaco.
            cond[0] = cond[1] = cond[7] = cond[9] = cond[12] = cond[13] = false;
            #region CONDIÇÕES PARA ALARME DE CORRENTE

            // cond[0] marks a quiescent total above loop_iquis_threshold.
            if (quisloop[l] > loop_iquis_threshold)
            {
                cond[0] = true;
            }
            // Each limit check has two outcomes: the hard flag when the total still exceeds the
            // limit after the tolerance is subtracted, the soft flag otherwise. Example: alarmloop
            // 950 with alarm_tolerance 60 gives 890, so cond[12] is set instead of cond[1]. Either
            // this check or the PWM check can set cond[12].
            if (alarmloop[l] > 900)
            {
                if (alarmloop[l] - alarm_tolerance[l] > 900) cond[1] = true; else cond[12] = true;
            }
            // The PWM check replaces each PWM device's alarm share with its column 5 share and
            // compares the result with loop_iquis_threshold, the same threshold as the quiescent
            // check. Example: alarmloop 500, alarmpwm 100 and an increment of 10 give 410. cond[7]
            // is set only if the value is still over after alarm_tolerance is also taken off.
            if (alarmpwm[l] > 0 && (alarmloop[l] - alarmpwm[l] + iquiscient_to_increment_due_alarmpwm[l]) > loop_iquis_threshold)
            {
                if (alarmpwm[l] > 0 && (alarmloop[l] - alarm_tolerance[l] - alarmpwm[l] + iquiscient_to_increment_due_alarmpwm[l]) > loop_iquis_threshold)
                {
                    cond[7] = true;
                }
                else cond[12] = true;
            }
            // The peak figure is alarmloop plus ipeak minus ialarm_to_decremeant_due_peak, the
            // same value saved as Laco_ipeak below. cond[9] is set when it stays above 900 after
            // ipeak_tolerance, cond[13] otherwise.
            if (((alarmloop[l] + ipeak[l]) - ialarm_to_decremeant_due_peak[l]) > 900)
            {
                if (((alarmloop[l] - ialarm_to_decremeant_due_peak[l]) +ipeak[l]-ipeak_tolerance[l])  > 900)
                {
                    cond[9] = true;
                }
                else cond[13] = true;
            }
            #endregion

            #endregion

            #region SALVAR CORRENTE
            // The Laco row is found by the current system id in siscol0linha and by numlaco, which
            // is one-based, hence l + 1. Only the first match is updated.
            foreach (DataRow Rows in loopDataSet.Laco.Rows)
            {
                if (Convert.ToInt32(Rows[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(Rows[index_bd.Laco_numlaco]) == l + 1)
                {
                    Rows[index_bd.Laco_iquis] = quisloop[l];
                    Rows[index_bd.Laco_ialarm] = alarmloop[l];
                    // The stored peak uses the raw totals, not the tolerance-adjusted values used
                    // for the flags.
                    Rows[index_bd.Laco_ipeak] = alarmloop[l] + ipeak[l] - ialarm_to_decremeant_due_peak[l];
                    break;
                }
            }
            #endregion
        
        #region GRUPOS
                
                // actualizargrupolaco reads cond[12] and the totals set above, so it must run
                // after them.
                actualizargrupolaco(l);
                calculartensaolaco(l);
                #endregion

        }
        
        #region SUBGRUPOS
        /// <summary>
        /// Shows loop l's per-group unit counts and totals in the text boxes, then the used and
        /// remaining address counts against a 125-address limit. Unlike the ranking methods, groups
        /// are matched here by exact text equality, so a label that only contains a group name is
        /// not counted.
        /// </summary>
        private void actualizargrupolaco(int l)
        {
            //l refere-se ao número de laços do Painel (máximo 12).
            //Criar uma variável que some os quiescentes de cada grupo dos lacos
            //Serão 12 linhas e 4 colunas





            DataGridView[] lacos_vet = { laco1dataGridView, laco2dataGridView, laco3dataGridView, laco4dataGridView, laco5dataGridView, laco6dataGridView,
                                        laco7dataGridView, laco8dataGridView, laco9dataGridView, laco10dataGridView, laco11dataGridView, laco12dataGridView, laco13dataGridView};
            // subgrupo is shared and is fully overwritten on each call.
            subgrupo[0]=subgrupo[1]=subgrupo[2]=subgrupo[3]=0;
            for (int row = 0; row < lacosBindingSource.Count; row++)
            {
                if (lacos_vet[l][3, row].Value.ToString() == textos(93, lang)) subgrupo[0] += Convert.ToInt16(lacos_vet[l][2, row].Value);
                if (lacos_vet[l][3, row].Value.ToString() == textos(94, lang)) subgrupo[1] += Convert.ToInt16(lacos_vet[l][2, row].Value);
                if (lacos_vet[l][3, row].Value.ToString() == textos(95, lang)) subgrupo[2] += Convert.ToInt16(lacos_vet[l][2, row].Value);
                if (lacos_vet[l][3, row].Value.ToString() == textos(96, lang)) subgrupo[3] += Convert.ToInt16(lacos_vet[l][2, row].Value);
            }
            txtgrupo1.Text = subgrupo[0].ToString();
            txtgrupo2.Text = subgrupo[1].ToString();
            txtgrupo3.Text = subgrupo[2].ToString();
            txtgrupo4.Text = subgrupo[3].ToString();

            txtquisloop.Text = Math.Round(quisloop[l],2).ToString();//Quiescente
            // When cond[12] is set, the alarm figure shown has alarm_tolerance removed.
            txtalarmloop.Text = Math.Round(alarmloop[l]-(cond[12] ? alarm_tolerance[l]:0),2).ToString();//Alarme

            //NÚMERO TOTAL DE ENDEREÇOS DE INS (125 É O MÁXIMO!)
            txttotins.Text = distotalloop[l].ToString();

            //NÚMERO TOTAL DE ENDEREÇOS RESTANTES
            if (cond[3] || cond[4])
            {
                // cond[3] or cond[4] hide both address counts.
                txtdisloop.Text = "--";//Pentafor
                txtmissloop.Text = "--";
            }
            else if (cond[8])
            {//Ponto misto

                // With cond[8], when every used address comes from sirloop and sirloop exceeds 32,
                // the counts are fixed at 32 used and 93 left, which add up to 125.
                if ((disendloop[l] - sirloop[l]) == 0 && sirloop[l] > 32)
                {
                    txtdisloop.Text = "32";
                    txtmissloop.Text = "93";
                }
                else
                {
                    if (sirloop[l] > 32) { //Ponto misto e sirene de 3 posições
                        // Above 32, sirloop is replaced by 32 in the used count. Example:
                        // disendloop 100 and sirloop 40 give 92 used and 33 left.
                        txtdisloop.Text = (disendloop[l] - sirloop[l] + 32).ToString();//Desconta 2x o valor

                        // The remaining count is parsed back from the text just written, so it
                        // always equals 125 minus the shown used count and goes negative past 125.
                        txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
                    }
                    else
                    {//Ponto misto e sirene de 1 endereço
                        txtdisloop.Text = disendloop[l].ToString();

                        txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
                    }
                }


            }
            else if (cond[2])
            {//Ponto misto
                // The expression reduces to 125 for any inputs: (d - s) + (125 - (d - s)). With
                // cond[2] the loop therefore shows 125 used and 0 left.
                txtdisloop.Text = (disendloop[l] - sirloop[l] + (125 - (disendloop[l] - sirloop[l]))).ToString();

                txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
            }
            else
            {
                txtdisloop.Text = disendloop[l].ToString();

                txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();

            }
        }
        #endregion

        #region GERIR VALORES LIMITE (PAINEL/SISTEMA)

        /// <summary>
        /// Recomputes every system's usage and limit flags and shows the results. For each Sistema
        /// row it finds the Painel row with the same id, copies that panel's limits into
        /// system_vars, gathers usage with the ver_* helpers, and then judges repeaters,
        /// interfaces, channels and slots. Repeater and main interface checks apply only to the
        /// system named mainpanel; other systems only check that they have some interface. The
        /// battery calculation runs once at the end for the selected grid row.
        /// </summary>
        private void verificar_limites()
        {
            // protect_dg and protect_int end a system's DG and INT overflow loops once its mixed
            // slots are handed out. They are cleared for each system.
            bool protect_dg = false, protect_int = false;
            // The reset must come before the gathering, because the ver_* helpers only add to the
            // counters.
            for (int i = 0; i < loopDataSet.Sistema.Rows.Count; i++)
            {
                system_vars[i].reset_vars();
            }
            // With no systems, only the label is cleared: no limits are checked and
            // calcularbateria is not called.
            if (sistemaBindingSource.Count > 0)
            {
                // The label is read from the Sistema row at the grid's current row index, so grid
                // rows and table rows are taken to line up.
                lblselectedpanel.Text = loopDataSet.Sistema[sistemaDataGridView.CurrentCell.RowIndex][index_bd.Sistema_nome_painel].ToString();
                // id_sis advances only when a Sistema row finds its panel, so system_vars is
                // indexed by the count of matched pairs so far.
                int id_sis = 0;
                foreach (DataRow row_sis in loopDataSet.Sistema.Rows)
                {
                    foreach (DataRow row_panel in loopDataSet.Painel.Rows)
                    {
                        //Verifica se o id do painel e do do sistema é igual
                        //Possibilitando a adição de multiplos sistemas (para painéis de led)
                        if (Convert.ToInt16(row_sis[index_bd.Sistema_id_painel]) == Convert.ToInt16(row_panel[index_bd.Painel_id_painel]))
                        {
                            // The limits and panel fields must be set before the helpers run,
                            // since ver_interfaces reads panel_type and actual_panel to choose
                            // which counter to raise.
                            system_vars[id_sis].main_panel = mainpanel;
                            system_vars[id_sis].limit_ioaux = Convert.ToInt16(row_panel[index_bd.Painel_imaxaux]);
                            system_vars[id_sis].limit_repeaters = Convert.ToInt16(row_panel[index_bd.Painel_nmaxrep]);
                            system_vars[id_sis].panel_type = row_panel[index_bd.Painel_type].ToString();
                            system_vars[id_sis].actual_panel = row_panel[index_bd.Painel_nome].ToString();
                            system_vars[id_sis].limit_channels = Convert.ToInt16(row_panel[index_bd.Painel_channels]);
                            system_vars[id_sis].limit_dg = Convert.ToInt16(row_panel[index_bd.Painel_slot_dg]);
                            system_vars[id_sis].limit_int = Convert.ToInt16(row_panel[index_bd.Painel_slot_int]);
                            system_vars[id_sis].limit_slot_mix = Convert.ToInt16(row_panel[index_bd.Painel_mixed_slot]);

                            //Passar dados do painel e adicionar acessórios
                            ver_canais_disponiveis_s(row_sis, id_sis);
                            // used_dg and used_int come from this call and feed the slot
                            // allocation below.
                            ver_espaco_fisico_disponivel_s(row_sis, id_sis);

                            // ver_repetidores_s counts REPEATER and DISPLAY panels across all
                            // systems, so every system gets the same totals.
                            ver_repetidores_s(id_sis);
                            ver_interfaces(id_sis);
                            if (mainpanel == row_sis[index_bd.Sistema_nome_painel].ToString())
                            {

                                #region INTERFACES/INTERFACES AUX
                                // The main panel faults when repeaters plus displays outnumber
                                // main_panel_int_count, which ver_interfaces sums as quantity
                                // times channels.
                                if (system_vars[id_sis].used_repeaters + system_vars[id_sis].used_displays > system_vars[id_sis].main_panel_int_count)//
                                {

                                    //Interface de caracter compulsório!
                                    system_vars[id_sis].main_panel_interface_fault = true;

                                }
                                else
                                {
                                    system_vars[id_sis].main_panel_interface_fault = false;

                                }
                                #endregion
                                #region REPETIDORES E DISPLAYS
                                // Reaching the repeater limit marks the system full; only going
                                // past it marks it exceeded and asks for a repeater removal, which
                                // remover_excesso_dispositivos carries out only when
                                // remover_dispositivos is set.
                                if (system_vars[id_sis].used_repeaters >= system_vars[id_sis].limit_repeaters)//
                                {
                            
                                
                                    system_vars[id_sis].full_repeaters = true;
                                    if (system_vars[id_sis].used_repeaters > system_vars[id_sis].limit_repeaters)
                                    {
                                        system_vars[id_sis].exceeded_repeaters = true;
                                        remover_excesso_dispositivos(state_t.EXCEEDED_REPEATER);
                                    }
                                    else   system_vars[id_sis].exceeded_repeaters = false;
   

                                    
                                }
                                else system_vars[id_sis].full_repeaters = false;
                                #endregion
                            }
                            else
                            {
                                // A non-main system faults only when it has no interfaces at all;
                                // aux_panel_int_count counts interface units, not channels.
                                if (system_vars[id_sis].aux_panel_int_count == 0)
                                {
                                    system_vars[id_sis].aux_panel_interface_fault = true;
                                }
                                else
                                {
                                    system_vars[id_sis].aux_panel_interface_fault = false;

                                }

                            }

                            #region Verificar canais disponíveis
                            // Channels use the same split: equal to the limit is full, above it is
                            // exceeded.
                            if (system_vars[id_sis].used_channels >= system_vars[id_sis].limit_channels)//
                            {
                                system_vars[id_sis].full_channels = true;
                                if (system_vars[id_sis].used_channels > system_vars[id_sis].limit_channels)
                                    system_vars[id_sis].exceeded_channels = true;
                                else system_vars[id_sis].exceeded_channels = false;
                            }
                            else
                            {
                                system_vars[id_sis].full_channels = false;
                                system_vars[id_sis].exceeded_channels = false;
                            }
                            #endregion
                            #region VERIFICAR CICS, REPETIDORES E INTERFACES DE CARACTER COMPULSÓRIO
                            #region INICIALIZAR VARIÁVEIS
                            // Mixed slots are shared by DG and INT and start at the panel's full
                            // count for each system; DG overflow takes them first, and INT gets
                            // what remains.
                            system_vars[id_sis].remain_slot_mix = system_vars[id_sis].limit_slot_mix; //Inicializa os slots mistos!
                            protect_dg = protect_int = false;
                            
                            #endregion

                            // The outer while runs at most once: exceeded_slot_dg is set true
                            // inside it, and that ends the condition. Like the INT flag below, it
                            // is cleared first.
                            system_vars[id_sis].exceeded_slot_dg = false;
                            while ((system_vars[id_sis].used_dg > system_vars[id_sis].limit_dg && protect_dg == false && system_vars[id_sis].exceeded_slot_dg==false))
                            {
                                system_vars[id_sis].full_slot_dg = true;//Pode não estar excedido mas está cheio
                                system_vars[id_sis].exceeded_slot_dg = true; //Protecção ao estado...

                                // Each branch of the inner loop debits remain_slot_mix by the DG
                                // excess and then either breaks or leaves remain at 0 or below, so
                                // it runs once. Example: limit_dg 2, 3 mixed slots, used_dg 3: the
                                // excess of 1 fits, remain becomes 2, mix_count_dg 1, and both
                                // flags clear. With used_dg 4 and 2 mixed slots the fit is exact:
                                // full stays set, exceeded clears, remain becomes 0. With no mixed
                                // slots the loop is skipped and exceeded stays set.
                                while (system_vars[id_sis].remain_slot_mix > 0) //SE A VARIÁVEL É MAIOR QUE ZERO....
                                {
                                    protect_dg = true;

                                    // When the excess does not fit, the slots are still debited by
                                    // the whole excess, so remain_slot_mix goes negative and
                                    // exceeded stays set. Example: limit 2, 1 mixed slot and used
                                    // 5 leave remain at -2 and mix_count_dg at 3, and the INT pass
                                    // then finds no mixed slots.
                                    if (system_vars[id_sis].used_dg > (system_vars[id_sis].limit_dg + system_vars[id_sis].remain_slot_mix))
                                    {//Caso mostre que USED_DG É MAIOR DO QUE O LIMITE + OS SLOTS MISTOS RESTANTES NÃO ATRIBUI O MIX!
                                        
                                        system_vars[id_sis].remain_slot_mix -= (system_vars[id_sis].used_dg - system_vars[id_sis].limit_dg);
                                        system_vars[id_sis].mix_count_dg += (system_vars[id_sis].used_dg - system_vars[id_sis].limit_dg);

                                    }
                                    else
                                    {
                                        if ((system_vars[id_sis].used_dg == (system_vars[id_sis].limit_dg + system_vars[id_sis].remain_slot_mix)))
                                        {//AQUI VERIFICA SE É IGUAL PARA SABER QUANDO ESTÁ CHEIO!
                                            system_vars[id_sis].exceeded_slot_dg = false;
                                            system_vars[id_sis].full_slot_dg = true;
                                            system_vars[id_sis].remain_slot_mix -= (system_vars[id_sis].used_dg - system_vars[id_sis].limit_dg);
                                            system_vars[id_sis].mix_count_dg += (system_vars[id_sis].used_dg - system_vars[id_sis].limit_dg);
                                            break;

                                        }

                                        //CASO PASSE AO LIMITE E TIVER MIX RESTANTE, COLOCA SE COMO CHEIO, MAS NÃO CHEIO COMO EXCEDIDO
                                        system_vars[id_sis].exceeded_slot_dg = false;
                                        system_vars[id_sis].full_slot_dg = false;
                                        //SUBTRAI AS POSIÇÕES MIX EM EXCESSO E ACTUALIZA O MIX COUNT PARA VERIFICAR AS DEF DOS EQUIPAMENTOS!
                                        system_vars[id_sis].remain_slot_mix -= (system_vars[id_sis].used_dg - system_vars[id_sis].limit_dg);
                                        system_vars[id_sis].mix_count_dg += (system_vars[id_sis].used_dg - system_vars[id_sis].limit_dg);

                                        break;

                                    }




                                }//FECH WHILE INTCERIO (MIX)


                            }//FECHA ERRO DG 
                            // INT overflow is handled the same way with whatever mixed slots DG
                            // left; if DG drove remain_slot_mix to 0 or below, any INT excess
                            // stays exceeded.
                            system_vars[id_sis].exceeded_slot_int = false;
                            while ((system_vars[id_sis].used_int > system_vars[id_sis].limit_int && protect_int == false && system_vars[id_sis].exceeded_slot_int==false))
                            {
                                system_vars[id_sis].full_slot_int = true;//Pode não estar excedido mas está cheio
                                system_vars[id_sis].exceeded_slot_int = true;
                                while (system_vars[id_sis].remain_slot_mix > 0)
                                {
                                    protect_int = true;
                                    //Escolher a posição correspondente!
                                    if (system_vars[id_sis].used_int > (system_vars[id_sis].limit_int + system_vars[id_sis].remain_slot_mix))
                                    {//EXCEDIU   o número de NO's
                                        system_vars[id_sis].remain_slot_mix -= (system_vars[id_sis].used_int - system_vars[id_sis].limit_int);
                                        system_vars[id_sis].mix_count_int += (system_vars[id_sis].used_int - system_vars[id_sis].limit_int);
                                    }
                                    else
                                    {
                                        if (system_vars[id_sis].used_int == (system_vars[id_sis].limit_int + system_vars[id_sis].remain_slot_mix))
                                        {
                                            system_vars[id_sis].exceeded_slot_int = false;
                                            system_vars[id_sis].full_slot_int = true;
                                            system_vars[id_sis].remain_slot_mix -= (system_vars[id_sis].used_int - system_vars[id_sis].limit_int);
                                            system_vars[id_sis].mix_count_int += (system_vars[id_sis].used_int - system_vars[id_sis].limit_int);
                                            break;
                                        }
                                        system_vars[id_sis].remain_slot_mix -= (system_vars[id_sis].used_int - system_vars[id_sis].limit_int);
                                        system_vars[id_sis].mix_count_int += (system_vars[id_sis].used_int - system_vars[id_sis].limit_int);
                                        //Retira as posições do slot mix!
                                        //Ocupa as posições do slot mix!
                                        system_vars[id_sis].exceeded_slot_int = false;
                                        system_vars[id_sis].full_slot_int = false;
                                        break;
                                    }
                                    


                                }//FECH WHILE INTCERIO (MIX)
                                

                            }//FECH ERRO INT
                            // When either slot type is exceeded, only the kind of device inserted
                            // last is removed. For any other last type, neither
                            // exceeded_interfaces nor exceeded_acessorios is updated here.
                            if (last_inserted_device_type == botao_t.INTERFACE)
                            {
                                if (system_vars[id_sis].exceeded_slot_dg == true || system_vars[id_sis].exceeded_slot_int == true)
                                {
                                    //Caso interfaces removo interface
                                    remover_excesso_dispositivos(state_t.EXCEEDED_INTERFACE);
                                    system_vars[id_sis].exceeded_interfaces = true;
                                }
                                else
                                {
                                    system_vars[id_sis].exceeded_interfaces = false;

                                }
                            }
                            else if (last_inserted_device_type == botao_t.ACESSORIOS)
                            {
                                if (system_vars[id_sis].exceeded_slot_dg == true || system_vars[id_sis].exceeded_slot_int == true)
                                {
                                    //Caso acessórios dispositivos removeo acessório
                                    remover_excesso_dispositivos(state_t.EXCEEDED_DISPOSITIVOS);
                                    system_vars[id_sis].exceeded_acessorios = true;
                                }
                                else
                                {
                                    system_vars[id_sis].exceeded_acessorios = false;

                                }

                            }
                            #endregion


                            #region MOSTRAR MENSAGENS
                            //VERIFICA DE QUE FORMA COLOCA O LIMITE, UMA VEZ QUE PODE ULTRAPASSAR O LIMITE, MOSTRAR AS MENSAGENS NO FINAL JÁ COM A DATAGRIDVIEW FORA DOS LIMITES!
                            limits_notification(id_sis);
                            #endregion
                            // Advancing here, inside the match, keeps each system's index in step
                            // with the matched pairs.
                            id_sis++;//Avança para o próximo sistema!


                        }//FAZ COMPARAÇÃO ENTRE AS VÁRIAS TABELAS!




                    }//FIM COMPARAÇÃO

                }//ROW TABEL
  

                // Runs once after all systems, for the selected grid row.
                calcularbateria(false, sistemaDataGridView.CurrentCell.RowIndex,false);


            }
            else
            {
                lblselectedpanel.Text = "";
            }
            


        }
        /// <summary>
        /// Dispatches the removal for an exceeded state only when remover_dispositivos is set;
        /// state values other than the three listed do nothing.
        /// </summary>
        private void remover_excesso_dispositivos(state_t dispositivo)
        {
                       
            if (remover_dispositivos)
            {
                //Função para remover dispositivo!
                switch (dispositivo)
                {
                    case state_t.EXCEEDED_REPEATER:  { remover_repetidor(); break; }
                    case state_t.EXCEEDED_INTERFACE: {  removerinterface(); break; }
                    case state_t.EXCEEDED_DISPOSITIVOS: { removeracessorio(); break; }
                }
            }
        }
        /// <summary>
        /// Builds two message lists for one system, one for the main panel and one for the rest,
        /// and writes one of them into column 3's ErrorText on grid row index_sistema. Messages go
        /// to the main list for PANEL-type systems and to the aux list for other types. Repeater,
        /// io-aux and main interface messages always go to the main list. Which list is shown
        /// depends only on whether the system is mainpanel, so the other list is discarded.
        /// </summary>
        private void limits_notification(int index_sistema)
        {
            string column_error_main = "", column_error_aux = "";
            if (system_vars[index_sistema].exceeded_repeaters)
            {
                column_error_main += textos(201, lang) + "\n";
            }
            if (system_vars[index_sistema].exceeded_acessorios)//Acessório compulsório de custom panel!
            {
                if (system_vars[index_sistema].panel_type == "PANEL") column_error_main += textos(204, lang) + "\n";
                else column_error_aux += textos(204, lang) + "\n";
            }
            if (system_vars[index_sistema].exceeded_interfaces)//Aviso de interfaces excedidos apenas no painel
            {
                if(system_vars[index_sistema].panel_type=="PANEL")column_error_main += textos(202, lang) + "\n";
                else column_error_aux += textos(202, lang) + "\n";
            }
            if (system_vars[index_sistema].exceeded_ioaux)//Apenas nos módulos
            {
                column_error_main+= textos(206, lang) + "\n";
            }
            if (system_vars[index_sistema].exceeded_channels)
            {
                if(system_vars[index_sistema].panel_type=="PANEL") column_error_main += textos(207, lang) + "\n";
                else column_error_aux+= textos(207, lang) + "\n";
            }
            // INT is checked before DG and both add the same text, so a system exceeding both gets
            // the message once.
            if (system_vars[index_sistema].exceeded_slot_int)
            {
                if(system_vars[index_sistema].panel_type=="PANEL")column_error_main += textos(205, lang) + "\n";
                else column_error_aux += textos(205, lang) + "\n";
            }
            else if(system_vars[index_sistema].exceeded_slot_dg)
            {
                if (system_vars[index_sistema].panel_type == "PANEL") column_error_main+=textos(205, lang) + "\n";
                else column_error_aux += textos(205, lang) + "\n";
            }


            //só mostrar este aviso caso seja superior a módulo PSU... pois módulo aux pode não estar inserido!
            if (system_vars[index_sistema].panel_type != "PSU" && system_vars[index_sistema].aux_panel_interface_fault)
            {//Dopisitivo AUX aux
                // PSU-type systems never show the aux interface fault.
                column_error_aux += textos(208, lang) + "\n";
            }
            if (system_vars[index_sistema].main_panel_interface_fault)
            {//DISPOSITIVO AUX
                
                column_error_main += textos(208, lang) + "\n";
            }
            
                      
            // An empty list clears any ErrorText left from an earlier run.
            if (mainpanel == system_vars[index_sistema].actual_panel)
            {//MAIN PANEL! Não existe maneira de não haverem erros de interface aqui!
                sistemaDataGridView.Rows[index_sistema].Cells[3].ErrorText = column_error_main;
            }
            else
            {
                sistemaDataGridView.Rows[index_sistema].Cells[3].ErrorText = column_error_aux;
            }

        }
        /// <summary>
        /// Counts every Sistema row whose panel has type REPEATER or DISPLAY and adds the counts to
        /// index_sistema's counters; the count spans all systems, not only this one. Ids are
        /// compared as strings here, not as numbers as in verificar_limites.
        /// </summary>
        private void ver_repetidores_s(int index_sistema)
        {
            foreach (DataRow row_sis in loopDataSet.Sistema.Rows)
            {
                foreach (DataRow row_panel in loopDataSet.Painel.Rows)
                {
                    if (row_sis[index_bd.Sistema_id_painel].ToString() == row_panel[index_bd.Painel_id_painel].ToString())
                    {
                        if(row_panel[index_bd.Painel_type].ToString()=="REPEATER")
                        {system_vars[index_sistema].used_repeaters++;}
                        else if (row_panel[index_bd.Painel_type].ToString() == "DISPLAY")
                        { system_vars[index_sistema].used_displays++; }
                    }
                }
            }
        }
        /// <summary>
        /// Adds value_to_add to system id_system only if some Sistema row has a non-PSU panel; with
        /// none, nothing is added and io_aux stays 0. Any amount above that system's limit_ioaux
        /// then moves to PSU systems in row order. The excess goes to the first PSU, the source is
        /// capped at its limit, and that PSU becomes the source for the next. Example: limit 10 and
        /// used 14 move 4 to the first PSU; if its limit is 3, 1 more moves on to the next PSU.
        /// </summary>
        private void add_io_aux(int id_system, int value_to_add)
        {//FUNÇÃO PARA ADICIONAR IOAUX AO SISTEMA CASO USADO
            int io_aux = 0;
            int index_filler = 0;
            foreach (DataRow rows in loopDataSet.Sistema.Rows)
            {
                if (bd_data.get_panel_data_field(loopDataSet, rows[index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type) != "PSU")
                {
                    system_vars[id_system].used_ioaux += (value_to_add);
                    io_aux = id_system;
                    break;

                }
                index_filler++;
            }
            index_filler = 0;
            //VERIFICA SE O EXCEDIDO É MAIOR QUE O INSTALADO E FILLA A PARTE EXCEDIDA NO SISTEMA AUX
                if (system_vars[io_aux].used_ioaux > system_vars[io_aux].limit_ioaux)
                {
                    // index_filler counts every row, PSU or not, so it is the row position used to
                    // index system_vars.
                    foreach (DataRow rows in loopDataSet.Sistema.Rows)
                    {
                        if (bd_data.get_panel_data_field(loopDataSet, rows[index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type) == "PSU")
                        {
                            if (system_vars[io_aux].used_ioaux > system_vars[io_aux].limit_ioaux)
                            {
                                system_vars[index_filler].used_ioaux += system_vars[io_aux].used_ioaux - system_vars[io_aux].limit_ioaux;
                                system_vars[io_aux].used_ioaux = system_vars[io_aux].limit_ioaux;
                                io_aux = index_filler;
                            }
                        }
                        index_filler++;
                    }
                }
        }
        /// <summary>
        /// Adds a system's io-aux load. Systems whose panel type is neither PANEL nor PSU charge
        /// their own Sistema_ialarm_painel, and every later amount, to system 0; PANEL and PSU
        /// systems charge themselves. Interface load is quantity times SistemaInterface_iquis and
        /// is skipped for PSU panels; accessory load is quantity times Acessorios_ialarm_aux. Each
        /// amount passes through add_io_aux, so overflow spills to PSU systems.
        /// </summary>
        private void ver_iomax_disponivel_s(int index_sistema)
        {
            bool big = false;
            string that_panel;
            int index_main = 0,cod_painel;
            //CONTAGEM DE IO_AUX
            that_panel = bd_data.get_panel_data_field(loopDataSet, loopDataSet.Sistema.Rows[index_sistema][index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type);
            if (that_panel != "PANEL" && that_panel !="PSU")
            {//Inserido no sistema aux!
                index_main = 0;
                add_io_aux(index_main, Convert.ToInt16(loopDataSet.Sistema.Rows[index_sistema][index_bd.Sistema_ialarm_painel]));

            }
            else
            {//Sistema AUX
                index_main = index_sistema;
            }
            cod_painel = Convert.ToInt16(loopDataSet.Sistema.Rows[index_sistema][index_bd.Sistema_id_sistema]);

            foreach (DataRow rows in loopDataSet.SistemaInterface.Rows)
            {
                    that_panel = bd_data.get_panel_data_field(loopDataSet, loopDataSet.Sistema.Rows[index_sistema][index_bd.Sistema_nome_painel].ToString(), index_bd.Painel_type);
                if (cod_painel == Convert.ToInt16(rows[index_bd.SistemaInterface_id_sistema]) && !bd_data.is_psu(loopDataSet, loopDataSet.Sistema[index_sistema][index_bd.Sistema_nome_painel].ToString()))
                {
                    add_io_aux(index_main,Convert.ToInt16(rows[index_bd.SistemaInterface_iquis]) * Convert.ToInt16(rows[index_bd.SistemaInterface_quant]));                
                }

            }
            foreach (DataRow rows in loopDataSet.Acessorios.Rows)
            {
                if (Convert.ToInt16(loopDataSet.Sistema.Rows[index_sistema][index_bd.Sistema_id_sistema]) == Convert.ToInt16(rows[index_bd.Acessorios_id_sistema]))
                {                
                         add_io_aux(index_main,Convert.ToInt16(rows[index_bd.Acessorios_ialarm_aux]) * Convert.ToInt16(rows[index_bd.Acessorios_quant]));

                }
            }
        }

        /// <summary>
        /// Adds the quantities of this system's interfaces and accessories to used_dg or used_int,
        /// following the slot field of the matching Interface or Dispositivos row. Rows with any
        /// other slot value add nothing. The search stops at the first matching DG or INT row; a
        /// match with another slot value lets the search go on.
        /// </summary>
        private void ver_espaco_fisico_disponivel_s(DataRow rows,int index_sistema)
        {
            
            foreach (DataRow s_rows in loopDataSet.SistemaInterface.Rows)
            {
                if (Convert.ToInt16(s_rows[index_bd.SistemaInterface_id_sistema]) == Convert.ToInt16(rows[index_bd.Sistema_id_sistema]))
                {
                    
                    foreach (DataRow i_rows in loopDataSet.Interface.Rows)
                    {

                        if (Convert.ToInt16(s_rows[index_bd.SistemaInterface_id_interface]) == Convert.ToInt16(i_rows[index_bd.Interface_id_interface]))
                        {
                            if (i_rows[index_bd.Interface_slot].ToString() == "DG")
                            {
                                system_vars[index_sistema].used_dg += Convert.ToInt16(s_rows[index_bd.SistemaInterface_quant]);
                                break;
                            }
                            else if (i_rows[index_bd.Interface_slot].ToString() == "INT")
                            {
                                system_vars[index_sistema].used_int += Convert.ToInt16(s_rows[index_bd.SistemaInterface_quant]);
                                break;
                            }
                        }
                    }
                }  }
            foreach (DataRow rows_d in loopDataSet.Acessorios.Rows)
            {
                if (Convert.ToInt16(rows_d[index_bd.Acessorios_id_sistema]) == Convert.ToInt16(rows[index_bd.Sistema_id_sistema]))
                {
                    foreach (DataRow d_rows in loopDataSet.Dispositivos.Rows)
                    {

                        if (Convert.ToInt16(rows_d[index_bd.Acessorios_id_dispositivo]) == Convert.ToInt16(d_rows[index_bd.Dispositivo_id_dispositivo]))
                        {
                            if (d_rows[index_bd.Dispositivo_slot].ToString() == "DG")
                            {
                                system_vars[index_sistema].used_dg += Convert.ToInt16(rows_d[index_bd.Acessorios_quant]);
                                break;
                            }
                            else if (d_rows[index_bd.Dispositivo_slot].ToString() == "INT")
                            {
                                system_vars[index_sistema].used_int += Convert.ToInt16(rows_d[index_bd.Acessorios_quant]);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On the main PANEL, each interface adds quantity times its channels to
        /// main_panel_int_count; on other non-PSU systems it adds only the quantity to
        /// aux_panel_int_count; PSU systems add nothing. panel_type and actual_panel must already
        /// be set for this index. The Sistema row is read at index_sistema, the same index used for
        /// system_vars.
        /// </summary>
        private void ver_interfaces(int index_sistema)
        {
            int chave_id = Convert.ToInt16(loopDataSet.Sistema[index_sistema][index_bd.Sistema_id_sistema]);
            foreach (DataRow i in loopDataSet.SistemaInterface.Rows)
            {
                if (Convert.ToInt16(i[index_bd.SistemaInterface_id_sistema]) == chave_id)
                {
                    foreach (DataRow i_rows in loopDataSet.Interface.Rows)
                    {
                        if (Convert.ToInt16(i_rows[index_bd.Interface_id_interface]) == Convert.ToInt16(i[index_bd.SistemaInterface_id_interface]))
                        {//OCUPA SPACE DE I_BOARD PELA QUANTIDADE QUE OCUPA!
                            if(system_vars[index_sistema].panel_type=="PANEL" && mainpanel == system_vars[index_sistema].actual_panel)
                            {
                            system_vars[index_sistema].main_panel_int_count += Convert.ToInt16(i[index_bd.SistemaInterface_quant])*Convert.ToInt16(i_rows[index_bd.Interface_channels]);
                            }
                            else if (system_vars[index_sistema].panel_type != "PSU")
                            {
                                system_vars[index_sistema].aux_panel_int_count  += Convert.ToInt16(i[index_bd.SistemaInterface_quant]);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Sums the channels used by the system's interfaces as quantity times the matched
        /// Interface row's channels. ocupado starts at 1 and is not reset per row, so a row whose
        /// interface is not found uses 1 or the value from the previous match. Example: quantity 3
        /// of a 2-channel interface adds 6.
        /// </summary>
        private void ver_canais_disponiveis_s(DataRow rows,int index_sistema)
        {//CADA CANAL OCUPA UM SLOT,SENDO QUE PERMITE ESTENDER AMPLIAÇÕES DE ZONA!
            int ocupado = 1;
            foreach (DataRow s_rows in loopDataSet.SistemaInterface.Rows)
            {
                if (Convert.ToInt16(rows[index_bd.Sistema_id_sistema]) == Convert.ToInt16(s_rows[index_bd.SistemaInterface_id_sistema]))
                {
                    foreach (DataRow i_rows in loopDataSet.Interface.Rows)
                    {
                        if (Convert.ToInt16(i_rows[index_bd.Interface_id_interface]) == Convert.ToInt16(s_rows[index_bd.SistemaInterface_id_interface]))
                        {
                            ocupado = Convert.ToInt16(i_rows[index_bd.Interface_channels]);
                            break;
                        }
                    }
                    system_vars[index_sistema].used_channels += ocupado * Convert.ToInt16(s_rows[index_bd.SistemaInterface_quant]);
                    //CASO A INTERFACE OCUPE POR EXEMPLO 5 CANAIS, SOMA 5 AOS CANAIS USADOS!
                }
            }
        }

        #endregion
    }
}
