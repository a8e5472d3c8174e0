/*
 * Keeps the quantity in column 2 of the loop grids in range and deletes loop entries with the
 * Delete key, as handlers of the Main form. Each CellValueChanged handler makes an empty or zero
 * quantity 1 and a negative one positive. It caps a positive quantity at column 3 of the first
 * Dispositivos row whose column 2 matches the grid row's column 4. It then sets altera and calls
 * verdispositivos with the grid's number minus one. Each KeyUp handler asks mensagem for
 * confirmation and removes the current entry of the shared lacosBindingSource. When that leaves
 * the list empty, it resets the summary controls and deletes the matching lacoBindingSource
 * record, filtered by loop number and system id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Checks a quantity typed into column 2 of the seventh grid. A corrected value is written
        /// back into the grid, and that raises CellValueChanged again, so one edit can pass through
        /// the chain several times. For example, -40 becomes 40. The next pass finds 40 positive
        /// and checks it against the device limit. If the limit for that type is 32, a third pass
        /// sees 32 and stops at the first break.
        /// </summary>
        private void laco7dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 2 is checked. The device type used for the limit lookup is read from
            // column 4 of the same row.
            if (e.ColumnIndex == 2)
            {
                // RowIndex -1 is the header row and has no value to check, but altera and
                // verdispositivos below still run for it. The empty-string test comes before any
                // Convert.ToInt16 because Convert.ToInt16 throws FormatException on "" and
                // InvalidCastException on DBNull, whose ToString is "". Non-numeric text throws
                // FormatException, and values outside -32768..32767 throw OverflowException. Each
                // correction also needs lacosBindingSource to hold entries; when it is empty, the
                // chain falls through to the limit scan.
                if (e.RowIndex == -1) { }//se a linha for -1 não faz nada
                else if (lacosBindingSource.Count != 0 && laco7dataGridView[2, e.RowIndex].Value.ToString() == "") //se o valor estiver vazio
                    laco7dataGridView.CurrentRow.Cells[2].Value = 1;//adiciona o valor 1
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco7dataGridView[2, e.RowIndex].Value) == 0)//se o valor for 0
                    laco7dataGridView.CurrentRow.Cells[2].Value = 1;//adiciona o valor 1
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco7dataGridView[2, e.RowIndex].Value) < 0)//se o valor for negativo
                    laco7dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco7dataGridView[2, e.RowIndex].Value));//adiciona o valor absoluto
                else
                {
                    // Scans the Dispositivos rows in table order. Both tests need the row's column
                    // 2 to equal this row's column 4 text, and either one ends the scan, so only
                    // the first matching row counts. If no row matches the type, the quantity
                    // stays as typed.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        // The quantity is within the type's limit, so nothing changes. Example:
                        // with a limit of 32, a quantity of 20 stops here.
                        if (laco7dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco7dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        // The quantity is above the limit. For example, 50 against a limit of 32
                        // becomes 32. That write raises this event again, and the second pass
                        // stops at the first test.
                        if (laco7dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco7dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            laco7dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);//adiciona o numero maximo de dispositivo por tipo 
                            break;
                        }
                    }
                }  //criação de condições
                // Set after every column 2 edit, including the header-row case and edits that
                // needed no correction.
                altera = true;
                // The argument is this grid's number minus one. The other grids follow the same
                // mapping, so laco8 passes 7 and laco13 passes 12.
                verdispositivos(6);//procura os dispositivos
            }
        }

        /// <summary>
        /// Same checks as the seventh grid's handler, applied to the eighth grid. Only the grid
        /// read and written and the verdispositivos argument differ.
        /// </summary>
        private void laco8dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // The header row is skipped. The empty-string test must come before
                // Convert.ToInt16 so that "" and DBNull become 1 instead of throwing. Zero also
                // becomes 1, and a negative value becomes positive. Each of these writes raises
                // the event again for the limit check.
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco8dataGridView[2, e.RowIndex].Value.ToString() == "")
                    laco8dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco8dataGridView[2, e.RowIndex].Value) == 0)
                    laco8dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco8dataGridView[2, e.RowIndex].Value) < 0)
                    laco8dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco8dataGridView[2, e.RowIndex].Value));
                else
                {
                    // Only the first Dispositivos row whose column 2 matches this row's column 4
                    // text is used. A type with no match leaves the value as it is.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco8dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco8dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        if (laco8dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco8dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            // Caps the quantity at that row's column 3. For example, 40 with a
                            // limit of 20 becomes 20, and the next pass breaks at the first test.
                            laco8dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);
                            break;
                        }
                    }
                }
                // Set for every column 2 edit, whether or not a correction was made.
                altera = true;
                // Index 7 for the eighth grid.
                verdispositivos(7);
            }
        }

        /// <summary>
        /// Ninth grid's version of the same checks, ending with verdispositivos(8).
        /// </summary>
        private void laco9dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Header row skipped. Empty or zero becomes 1, negative becomes its absolute
                // value. Each write re-runs this handler, so the limit check below always sees the
                // corrected value.
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco9dataGridView[2, e.RowIndex].Value.ToString() == "")
                    laco9dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco9dataGridView[2, e.RowIndex].Value) == 0)
                    laco9dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco9dataGridView[2, e.RowIndex].Value) < 0)
                    laco9dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco9dataGridView[2, e.RowIndex].Value));
                else
                {
                    // Looks up the device type from column 4 in Dispositivos. The first row with
                    // that type decides the outcome.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco9dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco9dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        if (laco9dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco9dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            // A value over the type's limit is replaced with the limit from column
                            // 3.
                            laco9dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);
                            break;
                        }
                    }
                }
                altera = true;
                // Index 8 for the ninth grid.
                verdispositivos(8);
            }
        }

        /// <summary>
        /// Tenth grid's version of the same checks, ending with verdispositivos(9).
        /// </summary>
        private void laco10dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Header row skipped. If lacosBindingSource is empty, none of the three
                // corrections apply, and the value goes straight to the limit scan.
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco10dataGridView[2, e.RowIndex].Value.ToString() == "")
                    laco10dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco10dataGridView[2, e.RowIndex].Value) == 0)
                    laco10dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco10dataGridView[2, e.RowIndex].Value) < 0)
                    laco10dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco10dataGridView[2, e.RowIndex].Value));
                else
                {
                    // The first Dispositivos row with a matching type ends the scan, whether or
                    // not it changes the value.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco10dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco10dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        if (laco10dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco10dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            // For example, a typed 300 with a type limit of 250 is stored as 250.
                            laco10dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);
                            break;
                        }
                    }
                }
                altera = true;
                // Index 9 for the tenth grid.
                verdispositivos(9);
            }
        }

        /// <summary>
        /// Eleventh grid's version of the same checks, ending with verdispositivos(10).
        /// </summary>
        private void laco11dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Header row skipped. The order of tests matters: the empty check guards the Int16
                // conversions that follow it.
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco11dataGridView[2, e.RowIndex].Value.ToString() == "")
                    laco11dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco11dataGridView[2, e.RowIndex].Value) == 0)
                    laco11dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco11dataGridView[2, e.RowIndex].Value) < 0)
                    laco11dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco11dataGridView[2, e.RowIndex].Value));
                else
                {
                    // The limit is column 3 of the first Dispositivos row whose column 2 equals
                    // this row's column 4.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco11dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco11dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        if (laco11dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco11dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            // The value is written as Int16, the same type used in the comparisons
                            // above.
                            laco11dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);
                            break;
                        }
                    }
                }
                altera = true;
                // Index 10 for the eleventh grid.
                verdispositivos(10);
            }
        }

        /// <summary>
        /// Twelfth grid's version of the same checks, ending with verdispositivos(11).
        /// </summary>
        private void laco12dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Header row skipped. A zero quantity is turned into 1 and not into the type
                // limit.
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco12dataGridView[2, e.RowIndex].Value.ToString() == "")
                    laco12dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco12dataGridView[2, e.RowIndex].Value) == 0)
                    laco12dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco12dataGridView[2, e.RowIndex].Value) < 0)
                    laco12dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco12dataGridView[2, e.RowIndex].Value));
                else
                {
                    // If no row has a matching type, the value keeps whatever the three tests
                    // above left it with.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco12dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco12dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        if (laco12dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco12dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            // Over-limit values are pulled down to the limit. Values at or under
                            // the limit stop at the first test.
                            laco12dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);
                            break;
                        }
                    }
                }
                altera = true;
                // Index 11 for the twelfth grid.
                verdispositivos(11);
            }
        }

        /// <summary>
        /// Thirteenth grid's version of the same checks, ending with verdispositivos(12).
        /// </summary>
        private void laco13dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Header row skipped. A typed -5 becomes 5, and the re-raised event then checks 5
                // against the type limit.
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco13dataGridView[2, e.RowIndex].Value.ToString() == "")
                    laco13dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco13dataGridView[2, e.RowIndex].Value) == 0)
                    laco13dataGridView.CurrentRow.Cells[2].Value = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco13dataGridView[2, e.RowIndex].Value) < 0)
                    laco13dataGridView.CurrentRow.Cells[2].Value = Math.Abs(Convert.ToInt16(laco13dataGridView[2, e.RowIndex].Value));
                else
                {
                    // Only the first Dispositivos row whose type matches counts.
                    foreach (var zz in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco13dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco13dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(((DataRow)zz)[3]))
                            break;
                        if (laco13dataGridView[4, e.RowIndex].Value.ToString() == ((DataRow)zz)[2].ToString() &&
                            Convert.ToInt16(laco13dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(((DataRow)zz)[3]))
                        {
                            // Caps the quantity at the type limit. That write re-raises the event,
                            // which then stops at the first test.
                            laco13dataGridView[2, e.RowIndex].Value = Convert.ToInt16(((DataRow)zz)[3]);
                            break;
                        }
                    }
                }
                altera = true;
                // Index 12 for the thirteenth grid.
                verdispositivos(12);
            }
        }
        /// <summary>
        /// Evento do deletar linha
        /// </summary>
        private void laco1dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only when the Delete key is released; other keys do nothing here.
            if (e.KeyCode == Keys.Delete)
            {
                // With no entries in the shared lacosBindingSource there is nothing to delete, so
                // no confirmation is shown.
                if (lacosBindingSource.Count > 0)
                {
                    // siscol0linha is set before the prompt because the cleanup below builds its
                    // filter from it. It is 0 when workspace is false; otherwise it is the first
                    // cell of sistemaDataGridView's current row.
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    // The message text is the current row's column 4 value between a space and "
                    // ?", passed to mensagem with code 1. The deletion goes ahead only when the
                    // result stored in mensage is 0.
                    mensage = mensagem(1, " " + laco1dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();//apaga 
                        // An empty list after the removal means no entries are left. The summary
                        // controls then return to their starting values, and this loop's record in
                        // lacoBindingSource is deleted as well.
                        if (lacosBindingSource.Count == 0)
                        {
                            // cmbseccao is set to index 4 or 5 depending on which radio button is
                            // checked. If neither is checked, it keeps its selection.
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            // Starting values: lblcomp "2000", the group, alarm and total counters
                            // "0", txtmissloop "125", and the right image shown instead of the
                            // wrong one.
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            // txtcomentlaco is cleared, then filled with text 136 in the current
                            // language. The same text is kept in backup.
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString(); //filtra pelo sistema
                            // The filter makes Current the record whose numlaco is the selected
                            // tab index plus one and whose idsistema is siscol0linha. For example,
                            // the third tab (index 2) in system 5 gives "numlaco=3 AND
                            // idsistema=5". The tab index is used here, not the number of the grid
                            // that raised the event.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            // Deletes the record selected by the filter above.
                            lacoBindingSource.RemoveCurrent();//apaga 
                            // Removing the filter restores the full view of lacoBindingSource for
                            // the rest of the form.
                            lacoBindingSource.RemoveFilter();//retira filtro
                        }
                        else
                        {
                            // Entries remain, so the view is refreshed with this grid's index (0
                            // for the first grid). Then the column 2 cell of the last row, at
                            // Count - 1, is selected. For example, 5 entries left selects row 4.
                            verdispositivos(0);
                            laco1dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        // Set only after a confirmed deletion. A cancelled prompt leaves it as it
                        // was.
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the second grid. Same flow as the first grid's, with
        /// verdispositivos(1).
        /// </summary>
        private void laco2dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    // siscol0linha must be set before the cleanup filter is built below.
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    // The prompt names the entry from column 4. Only a result of 0 deletes it.
                    mensage = mensagem(1, " " + laco2dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        // With no entries left, the summary controls are reset and the loop record
                        // is deleted by numlaco and idsistema.
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // The filter selects the record for the selected tab plus one, in the
                            // current system.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Refreshes with index 1, then selects column 2 of the last remaining
                            // row.
                            verdispositivos(1);
                            laco2dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the third grid, refreshing with verdispositivos(2).
        /// </summary>
        private void laco3dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    // The confirmation shows this grid's column 4 value.
                    mensage = mensagem(1, " " + laco3dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // For example, tab index 2 with workspace off gives "numlaco=3 AND
                            // idsistema=0".
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Index 2 for the third grid. The selection moves to the last row,
                            // index Count - 1.
                            verdispositivos(2);
                            laco3dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the fourth grid, refreshing with verdispositivos(3).
        /// </summary>
        private void laco4dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    mensage = mensagem(1, " " + laco4dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        // The reset and record removal happen only when the shared list becomes
                        // empty.
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // RemoveCurrent acts on whichever record this filter makes current.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Index 3 for the fourth grid.
                            verdispositivos(3);
                            laco4dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the fifth grid, refreshing with verdispositivos(4).
        /// </summary>
        private void laco5dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    mensage = mensagem(1, " " + laco5dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        // With an empty list, the summary fields go back to "2000", "0" and "125",
                        // and the loop record is removed.
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // The loop number comes from tabLacos.SelectedIndex + 1.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Index 4 for the fifth grid.
                            verdispositivos(4);
                            laco5dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the sixth grid, refreshing with verdispositivos(5).
        /// </summary>
        private void laco6dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    mensage = mensagem(1, " " + laco6dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        // Both the reset and the record deletion depend on lacosBindingSource
                        // being empty after RemoveCurrent.
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // The filter combines the loop number and the system id, so only that
                            // system's record for this loop becomes current.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Index 5 for the sixth grid.
                            verdispositivos(5);
                            laco6dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the seventh grid, refreshing with verdispositivos(6).
        /// </summary>
        private void laco7dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    // The prompt text comes from this grid's current row, column 4.
                    mensage = mensagem(1, " " + laco7dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // As in the other handlers, RemoveCurrent deletes the record this
                            // filter makes current, and RemoveFilter follows.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Index 6 for the seventh grid, followed by selecting the last row's
                            // column 2 cell.
                            verdispositivos(6);
                            laco7dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        // Runs after either branch. On the emptied path, this is the only refresh;
                        // on the non-empty path, it repeats the refresh after the selection
                        // changes.
                        verdispositivos(6);
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete handler for the eighth grid, refreshing with verdispositivos(7).
        /// </summary>
        private void laco8dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (lacosBindingSource.Count > 0)
                {
                    if (workspace == false)
                        siscol0linha = 0;
                    else if (workspace == true)
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                    // Only a result of 0 from mensagem leads to deletion.
                    mensage = mensagem(1, " " + laco8dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        // An empty list triggers the same reset and loop record removal as in the
                        // other grids.
                        if (lacosBindingSource.Count == 0)
                        {
                            if (rdButtom1.Checked == true)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked == true)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text =
                            txtquisloop.Text = txtdisloop.Text = txtalarmloop.Text = txttotins.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            // The selected tab and siscol0linha decide which lacoBindingSource
                            // record is removed.
                            lacoBindingSource.Filter = "numlaco=" + (tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else
                        {
                            // Index 7 for the eighth grid, then the last row's column 2 cell is
                            // selected.
                            verdispositivos(7);
                            laco8dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }
                        // Set after the confirmed deletion on both paths.
                        altera = true;
                    }
                }
            }
        }
    }
}
