/*
 * Keeps the loop editing controls in step with the chosen system and loop tab, and writes section
 * changes back into loopDataSet.Laco. Selecting a row in the system grid, by click or with the
 * Up/Down keys, stores the system id in siscol0linha and the panel name in painel. It then finds
 * that panel's loop count in loopDataSet.Painel, rebuilds the tabs through colocarlacos and loads
 * loop 1. Switching tabs filters lacosBindingSource to loop index+1 of that system and either
 * shows defaults with the panels disabled, or copies the row's section and length into cmbseccao
 * and lblcomp before calling verdispositivos. A section change is written back only while combo2
 * is set; cmbseccao_DropDown and the two radio handlers set it, and each write-back clears it,
 * sets altera and calls calculartensaolaco.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Loads the selected tab's loop into the shared controls. All thirteen cases run the same
        /// steps and differ only in the grid, the loop number used in the filter and row lookup,
        /// and the index passed to verdispositivos. A change to one case has to be repeated in the
        /// others to keep the tabs consistent.
        /// </summary>
        private void tabLacos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab index is zero-based and the loop number one-based: index 0 is numlaco 1 and
            // index 12 is numlaco 13. An index outside 0..12 matches no case and leaves every
            // control as it was.
            switch (tabLacos.SelectedIndex)
            {
                case 0:
                    // Column 0 of the loop grid is hidden again each time its tab is shown.
                    laco1dataGridView.Columns[0].Visible = false;

                    // The filter narrows lacosBindingSource to one loop of the current system, so
                    // Count below is the number of rows for that loop; with siscol0linha = 7 the
                    // expression reads numlaco='1' AND idsistema=7.
                    lacosBindingSource.Filter = "numlaco='1' AND idsistema=" + siscol0linha;

                    // No row exists for this loop yet, so the controls get defaults and the
                    // editing panels are locked.
                    if (lacosBindingSource.Count == 0)
                    {
                        // The default section comes from the list the radio handlers build: index
                        // 4 is "2,5" in rdButtom1's list and index 5 is "13" in rdButtom2's. If
                        // neither button is checked, the selection is left alone. Changing the
                        // index raises cmbseccao_SelectedIndexChanged, which with no rows only
                        // re-applies the default, so nothing is written back.
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        // Length shown for a loop that has no row.
                        lblcomp.Text = "2000";
                        // One chained assignment disables both panels, so nothing can be edited
                        // for a loop without a row.
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        // backup and txtcomentlaco receive the same text, the value textos returns
                        // for entry 136 in the current lang, so the two start out equal.
                        backup = txtcomentlaco.Text = textos(136, lang);
                        // For an empty loop, imgright is shown and imgwrong is hidden.
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        // The panels are unlocked before the stored values are copied in.
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        // The lookup walks the whole Laco table rather than the filtered view,
                        // matching on the same system id and loop number that the filter used.
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            // The system id is compared as Int32 and the loop number as Int16. A
                            // stored value outside the target type's range makes the Convert call
                            // throw an OverflowException.
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 1)
                            {
                                // The section is stored as a number but selected by its text, so
                                // the string that float.ToString() produces under the current
                                // culture has to equal a combo item; 2.5 has to come out as "2,5"
                                // to match rdButtom1's list. The resulting index change raises
                                // cmbseccao_SelectedIndexChanged, which writes nothing unless
                                // combo2 is set.
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                // The stored length is shown through Int16, so a stored 1500
                                // displays as "1500".
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                // Only the first matching row is used; any later row with the same
                                // system and loop is ignored.
                                break;
                            }
                        }
                    }

                    // verdispositivos receives the zero-based tab index (0 for loop 1), not the
                    // loop number.
                    verdispositivos(0);
                    // Focus moves to the loop's grid, so keyboard input goes there after a tab
                    // switch.
                    laco1dataGridView.Select();
                    break;

                // Tab 1 maps to numlaco 2: the filter, the row test and the grid all use loop 2,
                // while verdispositivos receives 1.
                case 1:
                    laco2dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='2' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 2)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(1);
                    laco2dataGridView.Select();
                    break;

                // Tab 2 maps to numlaco 3; the filter text and the row test both have to say 3 for
                // the fill to find the row the Count check saw.
                case 2:
                    laco3dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='3' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 3)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(2);
                    laco3dataGridView.Select();
                    break;

                // Tab 3 maps to numlaco 4, with laco4dataGridView and verdispositivos(3).
                case 3:
                    laco4dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='4' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 4)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(3);
                    laco4dataGridView.Select();
                    break;

                // Tab 4 maps to numlaco 5. The empty-loop defaults here are the same as for every
                // other tab: section by radio button, length 2000, panels off.
                case 4:
                    laco5dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='5' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 5)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(4);
                    laco5dataGridView.Select();
                    break;

                // Tab 5 maps to numlaco 6, with laco6dataGridView and verdispositivos(5).
                case 5:
                    laco6dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='6' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 6)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(5);
                    laco6dataGridView.Select();
                    break;

                // Tab 6 maps to numlaco 7, with laco7dataGridView and verdispositivos(6).
                case 6:
                    laco7dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='7' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 7)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(6);
                    laco7dataGridView.Select();
                    break;

                // Tab 7 maps to numlaco 8, with laco8dataGridView and verdispositivos(7).
                case 7:
                    laco8dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='8' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 8)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(7);
                    laco8dataGridView.Select();
                    break;

                // Tab 8 maps to numlaco 9, with laco9dataGridView and verdispositivos(8).
                case 8:
                    laco9dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='9' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 9)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(8);
                    laco9dataGridView.Select();
                    break;

                // Tab 9 maps to numlaco 10, the first two-digit loop number; the quoted value in
                // the filter becomes '10'.
                case 9:
                    laco10dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='10' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 10)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(9);
                    laco10dataGridView.Select();
                    break;

                // Tab 10 maps to numlaco 11, with laco11dataGridView and verdispositivos(10).
                case 10:
                    laco11dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='11' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 11)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(10); 
                    laco11dataGridView.Select();
                    break;

                // Tab 11 maps to numlaco 12, with laco12dataGridView and verdispositivos(11).
                case 11:
                    laco12dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='12' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 12)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(11);
                    laco12dataGridView.Select();
                    break;

                // Tab 12 maps to numlaco 13, the highest loop this handler loads.
                case 12:
                    laco13dataGridView.Columns[0].Visible = false;

                    lacosBindingSource.Filter = "numlaco='13' AND idsistema=" + siscol0linha;

                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked == true)
                            cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked == true)
                            cmbseccao.SelectedIndex = 5;

                        lblcomp.Text = "2000";
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        imgright.Visible = true; imgwrong.Visible = false;
                    }
                    else if (lacosBindingSource.Count > 0)
                    {
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 13)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                break;
                            }
                        }
                    }

                    verdispositivos(12);
                    laco13dataGridView.Select();
                    break;
            }
        }

        /// <summary>
        /// Loads the clicked system: it records the system and panel, sets up the tabs for that
        /// panel's loop count, returns to the first tab and shows loop 1. Nothing happens while
        /// sistemaBindingSource is empty.
        /// </summary>
        private void sistemaDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sistemaBindingSource.Count > 0)
            {
                // The system id is read from column 0 of sistemaDataGridView's current row, while
                // the panel name is read from column 3 of sistemaDataGridView1's current row. Both
                // values feed the filters and lookups of every other handler here.
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                painel = this.sistemaDataGridView1.CurrentRow.Cells[3].Value.ToString();
                
                // Panels are matched by name. Only the first panel whose nome equals painel is
                // used; if none matches, only siscol0linha and painel change.
                foreach (DataRow row2 in loopDataSet.Painel.Rows)
                {
                    if (row2[index_bd.Painel_nome].ToString() == painel)
                    {
                        // A panel with zero loops gets its loop buttons disabled and the
                        // REPEATER_LOOP_TAB button state; any other count gets the buttons enabled
                        // and the LOOP_TAB state.
                        if (Convert.ToInt16(row2[index_bd.Painel_numlacos]) == 0)
                        {
                            disable_loop_buttons();
                            manage_buttons(state_t.REPEATER_LOOP_TAB);
                        }
                        else
                        {
                            enable_loop_buttons();
                            manage_buttons(state_t.LOOP_TAB);
                        }

                        // colocarlacos receives the panel's loop count, for example 2 for a
                        // two-loop panel, before the tab index is reset.
                        colocarlacos(Convert.ToInt16(row2[index_bd.Painel_numlacos]));
                        // Setting the tab raises tabLacos_SelectedIndexChanged only when the index
                        // actually changes. When tab 0 was already selected nothing reloads there,
                        // so the filter and fill below load loop 1 in either case.
                        tabLacos.SelectedIndex = 0;
                        lacosBindingSource.Filter = "numlaco='1' AND idsistema=" + siscol0linha;

                        // These are the same empty-loop defaults the tab handler uses.
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;

                            lblcomp.Text = "2000";
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            backup = txtcomentlaco.Text = textos(136, lang);
                            imgright.Visible = true; imgwrong.Visible = false;
                        }
                        else if (lacosBindingSource.Count > 0)
                        {
                            // Here the system id goes through Convert.ToInt16 rather than
                            // Convert.ToInt32 as in the tab handler, so it has to fit the Int16
                            // range (up to 32767) for the comparison to run.
                            foreach (DataRow rowloop in loopDataSet.Laco.Rows)
                            {
                                if (Convert.ToInt16(rowloop[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(rowloop[index_bd.Laco_numlaco]) == 1)
                                {
                                    cmbseccao.SelectedItem = Convert.ToSingle(rowloop[index_bd.Laco_seccao]).ToString();
                                    lblcomp.Text = Convert.ToInt16(rowloop[index_bd.Laco_comp]).ToString();
                                    break;
                                }
                            }
                            // The panels are enabled after the values are copied, the reverse of
                            // the tab handler's order.
                            pnlloopinfo.Enabled = panelres.Enabled = true;
                            // verdispositivos(0) is called here only when loop 1 has rows. In the
                            // empty case it runs only if the tab change above raised the tab
                            // handler.
                            verdispositivos(0);
                        }
                        // Focus returns to the system grid, and break ends the panel scan after
                        // the first match.
                        sistemaDataGridView1.Select(); break;
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the click handler's reload when the current system row is moved with the arrow
        /// keys. It runs on KeyUp, after the grid has already moved its current row.
        /// </summary>
        private void sistemaDataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Up and Down trigger the reload; other navigation keys, such as Page Up or Home,
            // leave the loop view showing the previous system.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (sistemaBindingSource.Count > 0)
                {
                    siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    painel = this.sistemaDataGridView1.CurrentRow.Cells[3].Value.ToString();

                    foreach (DataRow row2 in loopDataSet.Painel.Rows)
                    {
                        if (row2[index_bd.Painel_nome].ToString() == painel)
                        {
                            // Unlike the click handler, this path toggles the loop buttons but
                            // does not call manage_buttons.
                            if (Convert.ToInt16(row2[index_bd.Painel_numlacos]) == 0)
                                disable_loop_buttons();
                            else
                                enable_loop_buttons();

                            colocarlacos(Convert.ToInt16(row2[index_bd.Painel_numlacos]));
                            tabLacos.SelectedIndex = 0;
                            // As in the click handler, loop 1 is reloaded explicitly, because
                            // setting an unchanged tab index raises no event.
                            lacosBindingSource.Filter = "numlaco='1' AND idsistema=" + siscol0linha;

                            if (lacosBindingSource.Count == 0)
                            {
                                // With no rows, index 4 is chosen whichever radio button is
                                // checked, while the click and tab handlers choose 5 when
                                // rdButtom2 is checked.
                                cmbseccao.SelectedIndex = 4;
                                lblcomp.Text = "2000";
                                pnlloopinfo.Enabled = panelres.Enabled = false;
                                backup = txtcomentlaco.Text = textos(136, lang);
                                imgright.Visible = true; imgwrong.Visible = false;
                            }
                            else if (lacosBindingSource.Count > 0)
                            {
                                foreach (DataRow row in loopDataSet.Laco.Rows)
                                {
                                    // The system id is again compared through Convert.ToInt16, as
                                    // in the click handler.
                                    if (Convert.ToInt16(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 1)
                                    {
                                        cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                                        lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                                        break;
                                    }
                                }
                                pnlloopinfo.Enabled = panelres.Enabled = true;
                                // As on click, devices are shown only when loop 1 has rows.
                                verdispositivos(0);
                            }
                            // Focus goes back to the system grid so further arrow keys keep moving
                            // through systems.
                            sistemaDataGridView1.Select(); break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a section choice for the current tab's loop. It writes only when combo2 is set and
        /// the filtered view has rows; with no rows it snaps the selection back to the default for
        /// the checked radio button.
        /// </summary>
        private void cmbseccao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // combo2 separates user choices from programmatic ones: the tab and system handlers
            // change the selection while combo2 is clear, so their changes are not written. If
            // combo2 is set but there are no rows, the else branch runs and combo2 stays set.
            if (combo2 == true && lacosBindingSource.Count > 0)
            {
                switch (tabLacos.SelectedIndex)
                {
                    case 0:
                        // Unlike the read in the tab handler, this loop has no break, so every
                        // Laco row with this system id and loop 1 receives the new section.
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 1)
                            {
                                // SelectedItem is a string such as "0,8". Convert.ToSingle parses
                                // it with the current culture, so "0,8" gives 0.8 only where the
                                // comma is the decimal separator.
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        // secao is indexed by tab index, so loop 1's value goes to secao[0].
                        secao[0] = Convert.ToSingle(cmbseccao.SelectedItem);
                        // Focus returns to the loop grid after the choice.
                        laco1dataGridView.Select(); break;

                    // Tab 1 updates every row of loop 2 and stores the value in secao[1].
                    case 1:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 2)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[1] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco2dataGridView.Select(); break;

                    // Tab 2 updates loop 3 and secao[2].
                    case 2:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 3)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[2] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco3dataGridView.Select(); break;

                    // Tab 3 updates loop 4 and secao[3].
                    case 3:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 4)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[3] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco4dataGridView.Select(); break;

                    // Tab 4 updates loop 5 and secao[4].
                    case 4:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 5)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[4] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco5dataGridView.Select(); break;

                    // Tab 5 updates loop 6 and secao[5].
                    case 5:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 6)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[5] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco6dataGridView.Select(); break;

                    // Tab 6 updates loop 7 and secao[6].
                    case 6:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 7)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[6] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco7dataGridView.Select(); break;

                    // Tab 7 updates loop 8 and secao[7].
                    case 7:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 8)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[7] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco8dataGridView.Select(); break;
                
                    // Tab 8 updates loop 9 and secao[8].
                    case 8:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 9)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[8] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco9dataGridView.Select(); break;

                    // Tab 9 updates loop 10 and secao[9].
                    case 9:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 10)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[9] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco10dataGridView.Select(); break;

                    // Tab 10 updates loop 11 and secao[10].
                    case 10:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 11)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[10] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco11dataGridView.Select(); break;

                    // Tab 11 updates loop 12 and secao[11].
                    case 11:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 12)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[11] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco12dataGridView.Select(); break;

                    // Tab 12 updates loop 13 and secao[12], the last slot this handler fills.
                    case 12:
                        foreach (DataRow row in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 13)
                            {
                                row[index_bd.Laco_seccao] = Convert.ToSingle(cmbseccao.SelectedItem);
                            }
                        }
                        secao[12] = Convert.ToSingle(cmbseccao.SelectedItem);
                        laco13dataGridView.Select(); break;
                }

                // altera is set after any write-back, whichever tab it was for.
                altera = true;
                // Clearing combo2 disarms the write-back, so later programmatic selection changes
                // are ignored until the dropdown is opened or a radio button is checked again.
                combo2 = false;

                // The recalculation receives the zero-based tab index, the same index used for
                // secao.
                calculartensaolaco(tabLacos.SelectedIndex);
            }
            else if (lacosBindingSource.Count == 0)
            {
                // Re-selecting the default index raises this handler again. With Count still 0 it
                // sets the same index, which raises no further event, so the re-entry stops after
                // one level.
                if (rdButtom1.Checked == true)
                    cmbseccao.SelectedIndex = 4;
                else if (rdButtom2.Checked == true)
                    cmbseccao.SelectedIndex = 5;
            }
        }

        /// <summary>
        /// Opening the list arms the write-back so the selection the user makes next is saved.
        /// Closing the list without choosing leaves combo2 set.
        /// </summary>
        private void cmbseccao_DropDown(object sender, EventArgs e)
        {
            combo2 = true;
        }

        /// <summary>
        /// Switches the combo to the first set of section values. It runs only when the button
        /// becomes checked and the current loop has rows; CheckedChanged also fires when the button
        /// is unchecked, and the Checked test ignores that case.
        /// </summary>
        private void rdButtom1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdButtom1.Checked == true && lacosBindingSource.Count > 0)
            {
                // Clearing the items leaves no selection, so setting index 4 below is a real
                // change and raises cmbseccao_SelectedIndexChanged.
                cmbseccao.Items.Clear();
                cmbseccao.Items.Add("0,5");
                cmbseccao.Items.Add("0,8");
                cmbseccao.Items.Add("1");
                cmbseccao.Items.Add("1,5");
                cmbseccao.Items.Add("2,5");
                // Index 4 selects "2,5", the last of the five values. The event it raises runs
                // before combo2 is set below, so that event writes back only if combo2 was already
                // set.
                cmbseccao.SelectedIndex = 4;
                // seccao is set to 79 here and to 80 by the other radio handler; nothing in this
                // code reads it.
                seccao = 79;
                // combo2 is set after the selection so that the direct call below performs the
                // write-back even when the raised event did not.
                combo2 = true;
                // The direct call writes 2.5 into the current loop's rows and secao, sets altera,
                // clears combo2 and recalculates.
                cmbseccao_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Switches the combo to the second set of section values, six entries from "18" down to
        /// "13", under the same checked-and-has-rows condition.
        /// </summary>
        private void rdButtom2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdButtom2.Checked == true && lacosBindingSource.Count > 0)
            {
                // As with rdButtom1, clearing the items makes the index assignment below a change
                // that raises the selection event.
                cmbseccao.Items.Clear();
                cmbseccao.Items.Add("18");
                cmbseccao.Items.Add("17");
                cmbseccao.Items.Add("16");
                cmbseccao.Items.Add("15");
                cmbseccao.Items.Add("14");
                cmbseccao.Items.Add("13");
                // Index 5 selects "13", the last value in this list.
                cmbseccao.SelectedIndex = 5;
                // seccao is set to 80 here; nothing in this code reads it.
                seccao = 80;
                // combo2 is armed after the selection so that the call below writes 13 for the
                // current loop.
                combo2 = true;
                cmbseccao_SelectedIndexChanged(sender, e);
            }
        }

        //reverte o mouse para o default
        private void laco1dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only the cursor of the grid named in the handler is reset, so each loop grid has its
            // own handler.
            laco1dataGridView.Cursor = Cursors.Default;
        }
        private void laco2dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Same reset for loop 2's grid.
            laco2dataGridView.Cursor = Cursors.Default;
        }
        private void laco3dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Same reset for loop 3's grid.
            laco3dataGridView.Cursor = Cursors.Default;
        }

    }
}
