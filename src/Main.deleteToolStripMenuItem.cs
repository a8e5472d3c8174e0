/*
 * Deletes whatever the user has selected, after a confirmation from mensagem; the tabela field
 * decides which grid and binding source the row comes from. Value 0 removes a system from
 * loopDataSet.Sistema along with its sirenes, interface and acessorios rows, and also its lacos
 * and laco rows when check_for_psu returns true. It then updates numlacostotal, mainpanel,
 * panelmain, the third tab and the remaining grid. Values 1 to 3 remove the current interface,
 * sirenes or acessorios row, and values 4 to 16 remove a device from one of thirteen laco grids.
 * When a laco grid's last device goes, the loop editor is reset and the matching laco row is
 * removed too. Every confirmed path sets altera; paths 0 to 3 end with verificar_limites, while
 * the laco paths call verdispositivos only when devices remain.
 */
namespace Loop_Calculator
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Main : Form
    {
        /// <summary>
        /// The branch is chosen by tabela alone, and a value outside 0 to 16 does nothing. Each
        /// branch first calls mensagem(1, ...) with the row's name followed by " ?". Only a result
        /// of 0 lets the deletion go ahead, so any other result leaves the data and the form
        /// unchanged.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dr holds the system row being removed. It is read again after the child rows are
            // gone, for its panel name, its result flags and the final Delete.
            DataRow dr;
            if (tabela == 0)
            {
                // If the current row is the first one and its column 3 is empty, there is no
                // prompt and nothing is removed, so an empty first system line cannot be deleted.
                if (sistemaDataGridView.CurrentRow.Index == 0 && sistemaDataGridView[3, 0].Value.ToString() == "") { }
                else
                {
                    // Column 3 of the current system row supplies the name shown in the
                    // confirmation text.
                    mensage = mensagem(1, " " + sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        // The grid index is used directly as an index into
                        // loopDataSet.Sistema.Rows. Grid row order must match table row order, or
                        // dr will be a different system from the one the user picked.
                        sislinha = sistemaDataGridView.CurrentRow.Index;
                        dr = loopDataSet.Sistema.Rows[sislinha];
                        // apagar sirenes do paineldel
                        sirenesBindingSource.MoveFirst();
                        // RemoveCurrent shrinks Count on every pass, so the loop runs until the
                        // source is empty; with three rows it removes three times. Only the rows
                        // the source currently lists, under whatever filter it has, are removed.
                        while (sirenesBindingSource.Count > 0)
                        {
                            sirenesBindingSource.RemoveCurrent();
                            sirenesBindingSource.MoveNext();
                        }
                        // Any error mark on lblsireneconv is cleared once its sirenes rows are
                        // gone.
                        errorProvider1.SetError(lblsireneconv, "");

                        // apagar sirenes do painelINT
                        if (sistemaInterfaceBindingSource.Count > 0)
                        {
                            // This is the same drain-until-empty loop as above. The outer Count
                            // check only skips it when the interface source is already empty, and
                            // this source is not moved to its first row beforehand.
                            while (sistemaInterfaceBindingSource.Count > 0)
                            {
                                sistemaInterfaceBindingSource.RemoveCurrent();
                                sistemaInterfaceBindingSource.MoveNext();
                            }
                        }

                        // apagar acessorios
                        acessoriosBindingSource.MoveFirst();
                        // acessorios rows are drained the same way, and the lblacessorios error
                        // mark is cleared afterwards.
                        while (acessoriosBindingSource.Count > 0)
                        {
                            acessoriosBindingSource.RemoveCurrent();
                            acessoriosBindingSource.MoveNext();
                        }
                        errorProvider1.SetError(lblacessorios, "");

                        // apagar lacos do painel
                        if (check_for_psu(dr[index_bd.Sistema_nome_painel].ToString()))
                        {
                            // Cell 0 of the current system row is read as the system id.
                            // RemoveFilter drops any older filter, and the new one keeps only this
                            // system's rows; for example, id 2 gives "idsistema=2", so lacos rows
                            // of other systems stay.
                            siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                            lacosBindingSource.RemoveFilter();
                            lacosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            lacosBindingSource.MoveFirst();
                            while (lacosBindingSource.Count > 0)
                            {
                                lacosBindingSource.RemoveCurrent();
                                lacosBindingSource.MoveNext();
                            }
                            // laco rows are drained after lacos, using the same id filter. This
                            // whole block is skipped when check_for_psu returns false for the
                            // panel name.
                            lacoBindingSource.RemoveFilter();
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.MoveFirst();
                            while (lacoBindingSource.Count > 0)
                            {
                                lacoBindingSource.RemoveCurrent();
                                lacoBindingSource.MoveNext();
                            }
                        }

                        // actualizar numlacostotal e lbltotalacos
                        foreach (DataRow dr2 in loopDataSet.Painel.Rows)
                        {
                            // This finds the Painel row whose name equals the deleted system's
                            // panel name and subtracts its numlacos from the running total. The
                            // break stops at the first match, so a duplicate panel name is
                            // subtracted only once.
                            if (dr2[index_bd.Painel_nome].ToString() == dr[index_bd.Sistema_nome_painel].ToString())
                            {
                                numlacostotal = numlacostotal - Convert.ToInt16(dr2[index_bd.Painel_numlacos]);
                                // Totals below 10 get a leading zero for the label, e.g. 7 shows
                                // as "07" and 12 shows as "12".
                                if (numlacostotal < 10)
                                    lbltotalacos.Text = "0" + numlacostotal.ToString();
                                else
                                    lbltotalacos.Text = numlacostotal.ToString();
                                break;
                            }
                        }

                        // painel principal como unico painel existente ou painel secundario com 2 paineis
                        if ((dr[index_bd.Sistema_nome_painel].ToString() == mainpanel && sistemaBindingSource.Count == 1) || !panelmain && sistemaBindingSource.Count == 2)
                        {
                            // eliminar tabpage3 se nao tem mais centrais na tabela sistema
                            if (central == 1 && tabulador.TabCount == 3)
                                tabulador.TabPages.Remove(tabPage3);
                            else if (central == 2 && tabulador.TabCount == 3)
                            {
                                // With central 2 the third tab is removed only when one system is
                                // listed. With central 1 it is removed whenever three tabs are
                                // showing.
                                if (sistemaBindingSource.Count == 1)
                                    tabulador.TabPages.Remove(tabPage3);
                            }

                            // Clear empties the whole Sistema table. Then panelmain, intermain,
                            // mainpanel and mainterface are reset so the form holds no main panel,
                            // and btnpainel_Click runs with the same sender and args.
                            loopDataSet.Sistema.Clear();
                            panelmain = intermain = false;
                            mainpanel = mainterface = "";
                            btnpainel_Click(sender, e);
                            // Both error marks are cleared again after btnpainel_Click, so
                            // whatever that call sets on them does not remain.
                            errorProvider1.SetError(lblsireneconv, "");
                            errorProvider1.SetError(lblacessorios, "");
                        }
                        // painel principal
                        else if (dr[index_bd.Sistema_nome_painel].ToString() == mainpanel && sistemaBindingSource.Count > 1)
                        {
                            // When the row matches mainpanel but other systems remain, grid row 0
                            // is kept and reset instead of deleted. The main-panel fields are
                            // cleared just as in the branch above.
                            panelmain = intermain = false;
                            mainpanel = mainterface = "";
                            // Columns 2, 3, 6, 7 and 8 of grid row 0 get the fixed values 0,
                            // empty, 0, 24 and 30. These writes always go to row 0, not to the
                            // index saved in sislinha.
                            sistemaDataGridView[2, 0].Value = 0;
                            sistemaDataGridView[3, 0].Value = "";
                            sistemaDataGridView[6, 0].Value = 0;
                            sistemaDataGridView[7, 0].Value = 24;
                            sistemaDataGridView[8, 0].Value = 30;
                            // The three result flags on dr are set to false, so results stored for
                            // this row before the reset are no longer set.
                            dr[index_bd.Sistema_result_psu] = false;
                            dr[index_bd.Sistema_result_sounder] = false;
                            dr[index_bd.Sistema_result_acessory] = false;
                            // Row 0 turns red and gets the row error text textos(187, lang). The
                            // cell error on column 3 is cleared and the row becomes read-only.
                            sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.Red };
                            sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                            sistemaDataGridView[3, 0].ErrorText = "";
                            sistemaDataGridView.Rows[0].ReadOnly = true;
                            errorProvider1.SetError(lblsireneconv, "");
                            errorProvider1.SetError(lblacessorios, "");
                            // btnpainel_Click runs after the reset, and then the third tab is
                            // removed if three tabs are showing.
                            btnpainel_Click(sender, e);
                            if (tabulador.TabCount == 3)
                                tabulador.TabPages.Remove(tabPage3);
                        }
                        else if (dr[index_bd.Sistema_nome_painel].ToString() != mainpanel && sistemaBindingSource.Count >= 2 )
                        {
                            // Only a row whose panel is not mainpanel is deleted, and only while
                            // at least two systems are listed. DataRow.Delete marks the row
                            // Deleted, or drops it at once if it was only Added, so the binding
                            // source stops listing it. If none of the three branches matches, the
                            // row stays, yet altera is still set below.
                            dr.Delete();
                        }
                        altera = true;
                        if (sistemaBindingSource.Count > 0)
                        {
                            // With systems left, the current row is deselected and column 3 of row
                            // 0 is selected. The interface, sirenes and acessorios sources are
                            // refiltered to idsistema=1, and versirenes runs under that filter.
                            sistemaDataGridView.CurrentRow.Selected = false;
                            sistemaDataGridView[3, 0].Selected = true;
                            sistemaInterfaceBindingSource.Filter = "idsistema=" + 1.ToString();
                            sirenesBindingSource.Filter = "idsistema=" + 1.ToString();
                            acessoriosBindingSource.Filter = "idsistema=" + 1.ToString();
                            versirenes();
                        }
                        else
                        {
                            // With no system left, insiscol goes back to 1 and the third tab is
                            // removed if present.
                            insiscol = 1;
                            if (tabulador.TabCount == 3)
                                tabulador.TabPages.Remove(tabPage3);
                        }
                        // verificar_limites runs after every confirmed system deletion, whichever
                        // branch above was taken.
                        verificar_limites();
                    }
                }
            }
            else if (tabela == 1)
            {
                // siscol0linha takes cell 0 of the current system row before the prompt, so it
                // changes even when the user declines.
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                // Interface rows give their name from column 2. Value is concatenated directly, so
                // a null cell yields " ?" rather than an exception.
                mensage = mensagem(1, " " + sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value + " ?");

                if (mensage == 0)
                {
                    // Only the selected interface row is removed, and verificar_limites then runs
                    // against the changed data.
                    sistemaInterfaceBindingSource.RemoveCurrent();
                    altera = true;
                    verificar_limites();
                }
            }
            else if (tabela == 2)
            {
                // sirenes rows also give their name from column 2, but through ToString, unlike
                // the interface branch.
                mensage = mensagem(1, " " + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    sirenesBindingSource.RemoveCurrent();
                    altera = true;
                    // Of branches 1 to 3, only this one calls versirenes, and it does so before
                    // verificar_limites.
                    versirenes();
                    verificar_limites();
                }
            }
            else if (tabela == 3)
            {
                mensage = mensagem(1, " " + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // The selected acessorios row is removed, altera is set and verificar_limites
                    // runs; versirenes is not called here.
                    acessoriosBindingSource.RemoveCurrent();
                    altera = true;
                    verificar_limites();
                }
            }
            else if (tabela == 4)
            {
                // Branches 4 to 16 serve laco1dataGridView to laco13dataGridView, and the
                // verdispositivos argument is tabela minus 4; for example, tabela 4 pairs
                // laco1dataGridView with verdispositivos(0). Without workspace the system id is 0;
                // with it, the id is cell 0 of the current system row. Exactly one of the two
                // tests is true.
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                // Column 4 of the device row supplies the name shown in the prompt.
                mensage = mensagem(1, " " + laco1dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // The current device is removed from lacosBindingSource. What follows depends
                    // on whether that source still lists any device.
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        // With no device left, the loop editor goes back to its starting state.
                        // cmbseccao gets index 4 if rdButtom1 is checked, or 5 if rdButtom2 is,
                        // and it is left unchanged if neither is checked. lblcomp shows "2000",
                        // the counters show "0", txtmissloop shows "125", and both panels are
                        // disabled.
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        // backup gets the same textos(136, lang) text as txtcomentlaco, so the two
                        // hold equal values after the reset.
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        // The status pair is set to imgright shown and imgwrong hidden for the
                        // emptied editor.
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        // The loop number is one more than the selected tab index, so tab 0 is
                        // loop 1. This filter keeps the system of the line above.
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        // With lacoBindingSource filtered to this tab's numlaco and system,
                        // RemoveCurrent deletes the laco row itself. For example, tab index 2 on
                        // system 5 gives "numlaco=3 AND idsistema=5". RemoveFilter then lets the
                        // source list all rows again.
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // With devices remaining, verdispositivos(0) runs for the first grid.
                        // Column 2 is then selected in the row at index Count - 1, the last device
                        // as counted by lacosBindingSource.
                        verdispositivos(0);
                        laco1dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    // altera is set whether or not the laco row itself was removed.
                    altera = true;
                }
            }
            else if (tabela == 5)
            {
                // tabela 5 pairs laco2dataGridView with verdispositivos(1). The system id rule is
                // the same as for tabela 4.
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco2dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // lacosBindingSource is shared by all thirteen grids, so the emptiness test
                    // below looks at whatever rows that source lists at this moment.
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        // The laco row removed here is chosen by tabLacos.SelectedIndex, not by
                        // tabela, so the selected tab must be the one for laco2dataGridView.
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(1);
                        // The selection uses the shared source's Count as a row index into
                        // laco2dataGridView, so that grid must list the same rows as
                        // lacosBindingSource.
                        laco2dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 6)
            {
                // tabela 6 pairs laco3dataGridView with verdispositivos(2).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco3dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        // Once RemoveFilter runs, lacoBindingSource is left unfiltered, even if it
                        // carried a filter before this branch.
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // verdispositivos(2) runs only while devices remain; after the last device
                        // goes, the reset block above replaces that call.
                        verdispositivos(2);
                        laco3dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 7)
            {
                // tabela 7 pairs laco4dataGridView with verdispositivos(3).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco4dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        // numlaco is the tab index plus one; for example, tab index 3 gives
                        // "numlaco=4" together with the system id read above.
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(3);
                        laco4dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 8)
            {
                // tabela 8 pairs laco5dataGridView with verdispositivos(4).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco5dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // verdispositivos(4) runs first, and then column 2 of the last counted row
                        // in laco5dataGridView is selected.
                        verdispositivos(4);
                        laco5dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 9)
            {
                // tabela 9 pairs laco6dataGridView with verdispositivos(5).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco6dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        // Without workspace the filter reads "idsistema=0", so only laco rows
                        // stored with system 0 can match.
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(5);
                        laco6dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 10)
            {
                // tabela 10 pairs laco7dataGridView with verdispositivos(6).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco7dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // The argument 6 is tabela minus 4, matching laco7dataGridView.
                        verdispositivos(6);
                        laco7dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 11)
            {
                // tabela 11 pairs laco8dataGridView with verdispositivos(7).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco8dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // verdispositivos(7) and the row selection both run after the device row
                        // is removed, so they see the shortened list.
                        verdispositivos(7);
                        laco8dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 12)
            {
                // tabela 12 pairs laco9dataGridView with verdispositivos(8).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco9dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // This call uses index 8 for the ninth grid, consistent with the earlier
                        // branches.
                        verdispositivos(8);
                        laco9dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 13)
            {
                // tabela 13 pairs laco10dataGridView with verdispositivos(9).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco10dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        // Here the default comment text is set before the panels are disabled, the
                        // reverse of the other branches; the end state is the same.
                        txtcomentlaco.Text = backup = textos(136, lang);
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(9);
                        laco10dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 14)
            {
                // tabela 14 pairs laco11dataGridView with verdispositivos(10).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco11dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // verdispositivos(10) runs only while lacosBindingSource still lists rows.
                        verdispositivos(10);
                        laco11dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 15)
            {
                // tabela 15 pairs laco12dataGridView with verdispositivos(11).
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco12dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // The argument 11 selects the twelfth grid's devices.
                        verdispositivos(11);
                        laco12dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 16)
            {
                // tabela 16 pairs laco13dataGridView with verdispositivos(12), the last laco grid
                // this handler serves.
                if (!workspace) siscol0linha = 0;
                else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                mensage = mensagem(1, " " + laco13dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                        else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtcomentlaco.Text = backup = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txtalarmloop.Text = txtquisloop.Text = txtdisloop.Text = txttotins.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true;
                        imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                        // Here too, the filter is dropped after the removal, so lacoBindingSource
                        // lists every laco row again.
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // verdispositivos(12) is the highest argument used in this handler.
                        verdispositivos(12);
                        laco13dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    // altera is set after either outcome of the count test, as in every laco
                    // branch.
                    altera = true;
                }
            }
        }
    }
}
