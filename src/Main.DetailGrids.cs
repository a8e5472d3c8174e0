/*
 * Handles edits, deletions and context menus for three detail grids (system interfaces, sounders
 * and accessories), plus copying, pasting and clearing the devices of one loop, and rebuilding the
 * loop tabs. Each grid edit flows the same way: the new value is checked in the grid, the bound
 * row is changed through its BindingSource, then altera is set and verificar_limites is called.
 * The grids share one context menu, and tabela records which grid was clicked last. siscol0linha
 * carries the selected system id into row filters and new rows. Copy fills lacoscopy and lacocopy
 * and sets tablaco, which paste requires before it will run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        #region Controlos

        #region Eventos Sistema

        /// <summary>
        /// Pressing Delete asks for confirmation and removes the selected interface. It then works
        /// out intermain and mainterface again from the rows that are left.
        /// </summary>
        private void sistemaInterfaceDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (sistemaInterfaceBindingSource.Count > 0)
                {
                    // The system id comes from column 0 of the current row in the system grid, not
                    // from the interface row, so the filter below keeps this system's interfaces
                    // in view.
                    siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    // Work continues only when mensagem returns 0. The prompt ends with the
                    // interface name from column 2 and a question mark.
                    mensage = mensagem(1, " " + sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        // Se a interface a eliminar for uma internal
                        if (sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString().StartsWith("INT"))
                        {
                            // After removing an INT interface, the binding source moves to the
                            // first row and the filter is applied again on the system id; for
                            // example, id 7 gives "idsistema=7".
                            sistemaInterfaceBindingSource.RemoveCurrent();
                            sistemaInterfaceBindingSource.MoveFirst();
                            sistemaInterfaceBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        }
                        // Se a interface a eliminar for JNETADV
                        else if (sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString().StartsWith("J-NET-ADV"))
                        {
                            // A J-NET-ADV row is removed with no refilter. A name with neither
                            // prefix is not removed, but the flags below are still worked out
                            // again.
                            sistemaInterfaceBindingSource.RemoveCurrent();
                        }

                        // With no interfaces left there is no main interface and focus goes back
                        // to the system grid. With two or more left, intermain and mainterface
                        // keep their current values.
                        if (sistemaInterfaceBindingSource.Count == 0)
                        {
                            intermain = false;
                            mainterface = "";
                            sistemaDataGridView.Select();
                        }
                        else if (sistemaInterfaceBindingSource.Count == 1)
                        {
                            // With exactly one row left, its prefix decides: a J-NET-ADV row
                            // clears the main interface, and an INT row becomes the main interface
                            // under its full name.
                            if (sistemaInterfaceDataGridView[2, 0].Value.ToString().StartsWith("J-NET-ADV"))
                            {
                                intermain = false;
                                mainterface = "";
                            }
                            else if (sistemaInterfaceDataGridView[2, 0].Value.ToString().StartsWith("INT"))
                            {
                                intermain = true;
                                mainterface = sistemaInterfaceDataGridView[2, 0].Value.ToString();
                            }
                        }

                        // As in every edit path in this file, altera is set before
                        // verificar_limites runs.
                        altera = true;

                        verificar_limites();
                    }
                }
            }
        }

        /// <summary>
        /// A click records tabela = 1 so that the shared context menu acts on this grid. A right
        /// click also relabels the delete item with text 125 plus the row's name before showing the
        /// menu at the cursor.
        /// </summary>
        private void sistemaInterfaceDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (sistemaInterfaceDataGridView.Rows.Count > 0)
            {
                tabela = 1;

                if (e.Button == MouseButtons.Right)
                {
                    deleteToolStripMenuItem.Text = textos(125, lang) + sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
                    contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        #endregion Eventos Sistema

        #region Eventos Sirenes

        // Evento de alteração dos equipamentos internal sounders
        private void sirenesDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the quantity column is checked. A header event (row -1) does nothing. Null or 0
            // becomes 1, a negative value becomes its absolute value, and anything above 1000
            // becomes 1. Writing the corrected value raises this event again, so the new value
            // goes through the chain once more. For example, -5 is written as 5, and the second
            // pass reaches the recalculation branch.
            if (e.ColumnIndex == 1)
            {
                if (e.RowIndex == -1)
                {
                }
                else if (sirenesBindingSource.Count != 0 && sirenesDataGridView[1, e.RowIndex].Value == System.DBNull.Value)
                    sirenesDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (sirenesBindingSource.Count != 0 && Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value) == 0)
                    sirenesDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (sirenesBindingSource.Count != 0 && Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value) < 0)
                    sirenesDataGridView.CurrentRow.Cells[1].Value = Math.Abs(Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value));
                else if (sirenesBindingSource.Count != 0 && Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value) > 1000)
                {
                    sirenesDataGridView.CurrentRow.Cells[1].Value = 1;
                    sirenesDataGridView.Select();
                }
                else
                {
                    // The sounder is looked up by its name in column 2 of SirenesConv. Quiescent
                    // and alarm currents are the per-unit values times the quantity, rounded to 2
                    // places; for example, 3 units at 0.25 give 0.75. If no name matches, columns
                    // 3 and 4 keep their old values.
                    foreach (DataRow row in loopDataSet.SirenesConv.Rows)
                    {
                        if (row[index_bd.SirenesConv_nome].ToString() == sirenesDataGridView[2, e.RowIndex].Value.ToString())
                        {
                            int quantidade = Math.Abs(Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value));
                            sirenesDataGridView[3, e.RowIndex].Value = Math.Round(quantidade * Convert.ToSingle(row[index_bd.SirenesConv_iquis]), 2);    // Alterar os valores da loop em contidades
                            sirenesDataGridView[4, e.RowIndex].Value = Math.Round(quantidade * Convert.ToSingle(row[index_bd.SirenesConv_ialarm]), 2);    // Alterar os valores da loop em segundos
                            break;
                        }
                    }
                }

                sirenesDataGridView.Select();

                altera = true;
                verificar_limites();
            }
        }

        /// <summary>
        /// An attached but empty handler stops the grid from showing its default data-error dialog
        /// when a cell gets a value it cannot accept.
        /// </summary>
        private void sirenesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Deleting a sounder needs confirmation. After removal, versirenes runs before
        /// verificar_limites.
        /// </summary>
        private void sirenesDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Evento de eliminar uma linha
            if (e.KeyCode == Keys.Delete)
            {
                if (sirenesBindingSource.Count > 0)
                {
                    mensage = mensagem(1, " " + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        sirenesBindingSource.RemoveCurrent();

                        altera = true;

                        versirenes();
                        verificar_limites();
                    }
                }
            }
        }

        /// <summary>
        /// tabela = 2 marks the sounder grid as the target of the shared context menu.
        /// </summary>
        private void sirenesDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (sirenesDataGridView.Rows.Count > 0)
            {
                tabela = 2;

                // Evento menu contextual para as sirenes
                if (e.Button == MouseButtons.Right)
                {
                    deleteToolStripMenuItem.Text = textos(125, lang) + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
                    contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        #endregion Eventos Sirenes

        #region Eventos Acessórios

        /// <summary>
        /// Goes through every accessory row, not just the edited one. Each row is matched by name
        /// in column 2 against Dispositivos, and its quantity is capped at the device's maxdis. For
        /// example, with maxdis 4 a quantity of 6 is written back as 4. The per-device currents
        /// (main, aux and molex, in columns 3, 4 and 6 to 9) are copied without being multiplied by
        /// the quantity, unlike in the sounder grid.
        /// </summary>
        private void check_acessories_limit(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            for (int x = 0; x < acessoriosDataGridView.RowCount; x++)
            {
                foreach (DataRow row in loopDataSet.Dispositivos.Rows)
                {
                    if (row[index_bd.Dispositivo_id_nome].ToString() == acessoriosDataGridView[2, x].Value.ToString())
                    {
                        int quantidade = Math.Abs(Convert.ToInt16(acessoriosDataGridView[1, x].Value));

                        if (quantidade > Convert.ToInt16(row[index_bd.Dispositivo_maxdis]))
                        {
                            // Writing column 1 raises acessoriosDataGridView_CellValueChanged,
                            // which calls this method again. On that pass the quantity equals
                            // maxdis, so the second branch runs and the calls stop there.
                            acessoriosDataGridView[1, x].Value = Convert.ToInt16(row[index_bd.Dispositivo_maxdis]);   // Alterar os valores da quantidade
                            acessoriosDataGridView[3, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_iquis]);  // Alterar os valores da loop em quantidade
                            acessoriosDataGridView[4, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_ialarm]);  // Alterar os valores da loop em segundos

                            acessoriosDataGridView[6, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_iquis_aux]);
                            acessoriosDataGridView[7, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_ialarm_aux]);
                            acessoriosDataGridView[8, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_iquis_molex]);
                            acessoriosDataGridView[9, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_ialarm_molex]);

                            break;
                        }
                        else if (quantidade <= Convert.ToInt16(row[index_bd.Dispositivo_maxdis]))
                        {
                            acessoriosDataGridView[3, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_iquis]);  // Alterar os valores da loop em quantidade
                            acessoriosDataGridView[4, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_ialarm]);  // Alterar os valores da loop em segundos

                            acessoriosDataGridView[6, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_iquis_aux]);
                            acessoriosDataGridView[7, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_ialarm_aux]);
                            acessoriosDataGridView[8, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_iquis_molex]);
                            acessoriosDataGridView[9, x].Value = Convert.ToSingle(row[index_bd.Dispositivo_ialarm_molex]);

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same checks as the sounder grid: null or 0 becomes 1, a negative value becomes
        /// its absolute value, and anything above 1000 becomes 1. A quantity that passes is then
        /// checked against the device limits for every row.
        /// </summary>
        private void acessoriosDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.RowIndex == -1)
                {
                }
                else if (acessoriosBindingSource.Count != 0 && acessoriosDataGridView[1, e.RowIndex].Value == System.DBNull.Value)
                    acessoriosDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (acessoriosBindingSource.Count != 0 && Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value) == 0)
                    acessoriosDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (acessoriosBindingSource.Count != 0 && Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value) < 0)
                    acessoriosDataGridView.CurrentRow.Cells[1].Value = Math.Abs(Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value));
                else if (acessoriosBindingSource.Count != 0 && Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value) > 1000)
                {
                    acessoriosDataGridView.CurrentRow.Cells[1].Value = 1;
                    acessoriosDataGridView.Select();
                }
                else
                {
                    check_acessories_limit(e);
                }

                acessoriosDataGridView.Select();

                altera = true;
                verificar_limites();
            }
        }

        /// <summary>
        /// Entering a quantity cell makes it read-only for J-NET-IP rows and editable for all
        /// others. It also applies the device limits to all rows again.
        /// </summary>
        private void acessoriosDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (acessoriosDataGridView[2, e.RowIndex].Value.ToString() == "J-NET-IP")
                {
                    acessoriosDataGridView.CurrentCell.ReadOnly = true;
                }
                else acessoriosDataGridView.CurrentCell.ReadOnly = false;

                check_acessories_limit(e);
            }
        }

        private void acessoriosDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Deleting an accessory needs confirmation. Unlike a sounder deletion, it runs no recount
        /// before verificar_limites.
        /// </summary>
        private void acessoriosDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (acessoriosBindingSource.Count > 0)
                {
                    mensage = mensagem(1, " " + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        acessoriosBindingSource.RemoveCurrent();
                        altera = true;
                        verificar_limites();
                    }
                }
            }
        }

        /// <summary>
        /// tabela = 3 marks the accessory grid as the target of the shared context menu.
        /// </summary>
        private void acessoriosDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (acessoriosDataGridView.Rows.Count > 0)
            {
                tabela = 3;

                // Evento menu contextual para os acessórios
                if (e.Button == MouseButtons.Right)
                {
                    deleteToolStripMenuItem.Text = textos(125, lang) + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
                    contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        #endregion Eventos Acessórios

        #endregion Controlos

        #region Botões

        /// <summary>
        /// When workspace is true, the system id is read again from the system grid. Copying
        /// happens only when the current loop has devices. The loop number is the tab index plus 1,
        /// so the third tab copies numlaco 3.
        /// </summary>
        private void btncopy_Click(object sender, EventArgs e)
        {
            if (workspace)
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);


            if (lacosBindingSource.Count > 0) // Se a loop contem dispositivos efectua a cópia
            {
                // DataTable.Clone copies only the structure. ImportRow then adds copies of the
                // matching device rows (Lacos) and loop property rows (Laco).
                lacoscopy = loopDataSet.Lacos.Clone();
                lacocopy = loopDataSet.Laco.Clone();

                foreach (DataRow row in loopDataSet.Lacos.Rows)
                {
                    if (Convert.ToInt32(row[index_bd.Lacos_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Lacos_numlaco]) == tabLacos.SelectedIndex + 1)
                        lacoscopy.ImportRow(row);
                }

                foreach (DataRow row in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == tabLacos.SelectedIndex + 1)
                        lacocopy.ImportRow(row);
                }

                // tablaco lets paste go ahead. Nothing in this file clears it, so the same copy
                // can be pasted into more empty loops.
                tablaco = true;
            }
        }

        /// <summary>
        /// Paste is refused with message 13 when the target loop already has devices. It also does
        /// nothing until a copy has set tablaco.
        /// </summary>
        private void btnpaste_Click(object sender, EventArgs e)
        {
            if (lacosBindingSource.Count > 0) // Se a loop contem dispositivos não efectua o paste
            {
                message(13);
            }
            else if (lacosBindingSource.Count == 0 && tablaco)
            {

                if (workspace)
                    siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                int numloop = tabLacos.SelectedIndex + 1;


                // Each copied row is added as a new row carrying the current system id and the
                // target loop number, and every other field is copied over one by one.
                foreach (DataRow row in lacoscopy.Rows)
                {
                    DataRow dv = loopDataSet.Lacos.NewRow();

                    dv[index_bd.Lacos_id_sistema] = siscol0linha;
                    dv[index_bd.Lacos_numlaco] = numloop;
                    dv[index_bd.Lacos_quant] = row[index_bd.Lacos_quant];
                    dv[index_bd.Lacos_grupo] = row[index_bd.Lacos_grupo];
                    dv[index_bd.Lacos_dispo] = row[index_bd.Lacos_dispo];
                    dv[index_bd.Lacos_iquisloop] = row[index_bd.Lacos_iquisloop];
                    dv[index_bd.Lacos_ialarmloop] = row[index_bd.Lacos_ialarmloop];
                    dv[index_bd.Lacos_obs] = row[index_bd.Lacos_obs];
                    dv[index_bd.Lacos_iquis_molex] = row[index_bd.Lacos_iquis_molex];
                    dv[index_bd.Lacos_ialarm_molex] = row[index_bd.Lacos_ialarm_molex];
                    dv[index_bd.Lacos_iquis_aux] = row[index_bd.Lacos_iquis_aux];
                    dv[index_bd.Lacos_ialarm_aux] = row[index_bd.Lacos_ialarm_aux];
                    dv[index_bd.Lacos_itolerance] = row[index_bd.Lacos_itolerance];

                    loopDataSet.Lacos.Rows.Add(dv);
                }

                foreach (DataRow row in lacocopy.Rows)
                {
                    DataRow l = loopDataSet.Laco.NewRow();

                    l[index_bd.Laco_id_sistema] = siscol0linha;
                    l[index_bd.Laco_numlaco] = numloop;
                    l[index_bd.Laco_seccao] = row[index_bd.Laco_seccao];
                    l[index_bd.Laco_comp] = row[index_bd.Laco_comp];
                    l[index_bd.Laco_dist] = row[index_bd.Laco_dist];
                    l[index_bd.Laco_classe] = row[index_bd.Laco_classe];
                    l[index_bd.Laco_caixa] = row[index_bd.Laco_caixa];
                    l[index_bd.Laco_result] = row[index_bd.Laco_result];
                    l[index_bd.Laco_iquis] = row[index_bd.Laco_iquis];
                    l[index_bd.Laco_ialarm] = row[index_bd.Laco_ialarm];
                    l[index_bd.Laco_obs] = row[index_bd.Laco_obs];
                    l[index_bd.Laco_ipeak] = row[index_bd.Laco_ipeak];

                    loopDataSet.Laco.Rows.Add(l);
                }

                // The device view is filtered to the pasted rows. Here numlaco is quoted; for
                // example, loop 2 of system 5 gives "numlaco='2' AND idsistema=5".
                lacosBindingSource.Filter = "numlaco='" + numloop.ToString() + "' AND idsistema=" + siscol0linha.ToString();

                // The section and length controls are filled in from the first Laco row that
                // matches the target system and loop.
                foreach (DataRow row in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == numloop)
                    {
                        cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                        lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                        break;
                    }
                }

                pnlloopinfo.Enabled = panelres.Enabled = true;

                altera = true;

                // verdispositivos takes the zero-based tab index, so 1 is taken off the loop
                // number.
                verdispositivos(numloop - 1);

                pnlloopinfo.Enabled = panelres.Enabled = true;
            }
        }

        /// <summary>
        /// After confirmation through mensagem(2), all device rows of the current view are removed,
        /// then the loop's Laco row is removed. Unlike copy and paste, this does not read
        /// siscol0linha again, so it must already hold the selected system.
        /// </summary>
        private void btnclean_Click(object sender, EventArgs e)
        {
            if (lacosBindingSource.Count == 0)
            {
            }
            else if (lacosBindingSource.Count > 0)
            {
                mensage = mensagem(2, "");
                if (mensage == 0)
                {
                    // Limpar dispositvos
                    lacosBindingSource.MoveFirst();
                    // RemoveCurrent shrinks the count, and the loop ends when the filtered view is
                    // empty.
                    while (lacosBindingSource.Count > 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        lacosBindingSource.MoveNext();
                    }

                    // então remove as caracteristicas da loop
                    lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                    // The loop-number and system filter makes the selected loop's Laco row the
                    // current one. RemoveCurrent needs such a row to exist, and removing the
                    // filter afterwards shows all Laco rows again.
                    lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                    lacoBindingSource.RemoveCurrent();
                    lacoBindingSource.RemoveFilter();

                    // Repor os valores por defeito

                    if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                    else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;

                    // Defaults are put back: the section index depends on the checked radio
                    // button, the length shows 2000, the loop panels are disabled and the OK image
                    // is shown.
                    lblcomp.Text = "2000";

                    pnlloopinfo.Enabled = panelres.Enabled = false;
                    imgright.Visible = true;
                    imgwrong.Visible = false;

                    altera = true;

                    // Analisa os dispositivos que ainda existem na tab em que estava antes de apagar os dispositivos
                    verdispositivos(tabLacos.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// The tooltips for copy, paste and clean use texts 113, 114 and 115 in the current
        /// language, and are set each time the mouse hovers.
        /// </summary>
        private void btncopy_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(this.btncopy, textos(113, lang));
        }

        private void btnpaste_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(this.btnpaste, textos(114, lang));
        }

        private void btnclean_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(this.btnclean, textos(115, lang));
        }

        #endregion Botões

        #region Lacos

        /// <summary>
        /// The loop tabs are rebuilt so that only the first l appear, in order; this keeps the tab
        /// index plus 1 equal to the loop number. For example, l = 3 shows tabLoop1 to tabLoop3.
        /// Any l outside 1 to 13 leaves no tabs at all.
        /// </summary>
        private void colocarlacos(int l)
        {
            tabLacos.TabPages.Clear();

            switch (l)
            {
                case 1: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1 }); break;
                case 2: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2 }); break;
                case 3: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3 }); break;
                case 4: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4 }); break;
                case 5: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5 }); break;
                case 6: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6 }); break;
                case 7: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7 }); break;
                case 8: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8 }); break;
                case 9: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9 }); break;
                case 10: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10 }); break;
                case 11: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10, tabLoop11 }); break;
                case 12: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10, tabLoop11, tabLoop12 }); break;
                case 13: tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10, tabLoop11, tabLoop12, tabLoop13 }); break;
            }
        }

        #endregion Lacos
    }
}
