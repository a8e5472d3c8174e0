using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        private LoopDataSet loopDataSet;
        private System.Windows.Forms.BindingSource lacosBindingSource;
        private System.Windows.Forms.DataGridView laco1dataGridView;
        private System.Windows.Forms.DataGridView laco2dataGridView;
        private System.Windows.Forms.DataGridView laco3dataGridView;
        private System.Windows.Forms.DataGridView laco4dataGridView;
        private System.Windows.Forms.DataGridView laco5dataGridView;
        private System.Windows.Forms.DataGridView laco6dataGridView;
        private System.Windows.Forms.DataGridView laco7dataGridView;
        private System.Windows.Forms.DataGridView laco8dataGridView;
        private System.Windows.Forms.DataGridView laco9dataGridView;
        private System.Windows.Forms.DataGridView laco10dataGridView;
        private System.Windows.Forms.DataGridView laco11dataGridView;
        private System.Windows.Forms.DataGridView laco12dataGridView;
        private System.Windows.Forms.DataGridView laco13dataGridView;

        bool altera;

        private void laco4dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco4dataGridView.Cursor = Cursors.Default;
        }
        private void laco5dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco5dataGridView.Cursor = Cursors.Default;
        }
        private void laco6dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco6dataGridView.Cursor = Cursors.Default;
        }
        private void laco7dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco7dataGridView.Cursor = Cursors.Default;
        }
        private void laco8dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco8dataGridView.Cursor = Cursors.Default;
        }
        private void laco9dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco9dataGridView.Cursor = Cursors.Default;
        }
        private void laco10dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco10dataGridView.Cursor = Cursors.Default;
        }
        private void laco11dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco11dataGridView.Cursor = Cursors.Default;
        }
        private void laco12dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco12dataGridView.Cursor = Cursors.Default;
        }
        private void laco13dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco13dataGridView.Cursor = Cursors.Default;
        }

        private void laco1dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco1dataGridView[7, e.RowIndex].Tag != null) laco1dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco1dataGridView.Cursor = Cursors.Default;
        }
        private void laco2dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco2dataGridView[7, e.RowIndex].Tag != null) laco2dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco2dataGridView.Cursor = Cursors.Default;
        }
        private void laco3dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco3dataGridView[7, e.RowIndex].Tag != null) laco3dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco3dataGridView.Cursor = Cursors.Default;
        }
        private void laco4dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco4dataGridView[7, e.RowIndex].Tag != null) laco4dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco4dataGridView.Cursor = Cursors.Default;
        }
        private void laco5dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco5dataGridView[7, e.RowIndex].Tag != null) laco5dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco5dataGridView.Cursor = Cursors.Default;
        }
        private void laco6dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco6dataGridView[7, e.RowIndex].Tag != null) laco6dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco6dataGridView.Cursor = Cursors.Default;
        }
        private void laco7dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco7dataGridView[7, e.RowIndex].Tag != null) laco7dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco7dataGridView.Cursor = Cursors.Default;
        }
        private void laco8dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco8dataGridView[7, e.RowIndex].Tag != null) laco8dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco8dataGridView.Cursor = Cursors.Default;
        }
        private void laco9dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco9dataGridView[7, e.RowIndex].Tag != null) laco9dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco9dataGridView.Cursor = Cursors.Default;
        }
        private void laco10dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco10dataGridView[7, e.RowIndex].Tag != null) laco10dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco10dataGridView.Cursor = Cursors.Default;
        }
        private void laco11dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco11dataGridView[7, e.RowIndex].Tag != null) laco11dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco11dataGridView.Cursor = Cursors.Default;
        }
        private void laco12dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco12dataGridView[7, e.RowIndex].Tag != null) laco12dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco12dataGridView.Cursor = Cursors.Default;
        }
        private void laco13dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco13dataGridView[7, e.RowIndex].Tag != null) laco13dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco13dataGridView.Cursor = Cursors.Default;
        }

        private void laco1dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco1dataGridView[7, e.RowIndex].Tag == null && laco1dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco1dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco1dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco1dataGridView.Cursor = Cursors.Default;
                    }                    
                }
            }
        }
        private void laco2dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco2dataGridView[7, e.RowIndex].Tag == null && laco2dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco2dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco2dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco2dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco2dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco2dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco2dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco3dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco3dataGridView[7, e.RowIndex].Tag == null && laco3dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco3dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco3dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco3dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco3dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco3dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco3dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco4dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco4dataGridView[7, e.RowIndex].Tag == null && laco4dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco4dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco4dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco4dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco4dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco4dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco4dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco5dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco5dataGridView[7, e.RowIndex].Tag == null && laco5dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco5dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco5dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco5dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco5dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco5dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco5dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco6dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco6dataGridView[7, e.RowIndex].Tag == null && laco6dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco6dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco6dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco6dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco6dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco6dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco6dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco7dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco7dataGridView[7, e.RowIndex].Tag == null && laco7dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco7dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco7dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco7dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco7dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco7dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco7dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco8dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco8dataGridView[7, e.RowIndex].Tag == null && laco8dataGridView.Cursor == Cursors.Default) { }
                else
                {                    
                    if (laco8dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco8dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco8dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco8dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco8dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco8dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco9dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco9dataGridView[7, e.RowIndex].Tag == null && laco9dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco9dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco9dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco9dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco9dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco9dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco9dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco10dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco10dataGridView[7, e.RowIndex].Tag == null && laco10dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco10dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco10dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco10dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco10dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco10dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco10dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco11dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco11dataGridView[7, e.RowIndex].Tag == null && laco11dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco11dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco11dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco11dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco11dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco11dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco11dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco12dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco12dataGridView[7, e.RowIndex].Tag == null && laco12dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco12dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco12dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco12dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco12dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco12dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco12dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco13dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco13dataGridView[7, e.RowIndex].Tag == null && laco13dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco13dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco13dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco13dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco13dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco13dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco13dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void laco1dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1)
                { }
                else if (lacosBindingSource.Count != 0 && laco1dataGridView[2, e.RowIndex].Value == DBNull.Value) (laco1dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) == 0) (laco1dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) < 0) (laco1dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value));
                else if (lacosBindingSource.Count > 0)
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco1dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[3])) break;
                        else if (laco1dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[3]))
                        {
                            (laco1dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[3]);
                            break;
                        }
                    }
                }

                altera = true;
                verdispositivos(0);
            }
        }
        private void laco2dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco2dataGridView[2, e.RowIndex].Value.ToString() == "") (laco2dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) == 0) (laco2dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) < 0) (laco2dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco2dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[3])) break;
                        else if (laco2dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[3]))
                        {
                            (laco2dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[3]);
                            break;
                        }
                    }
                }
                altera = true;
                verdispositivos(1);
            }
        }
        private void laco3dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco3dataGridView[2, e.RowIndex].Value.ToString() == "") (laco3dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) == 0) (laco3dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) < 0) (laco3dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco3dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[3])) break;
                        else if (laco3dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[3]))
                        {
                            (laco3dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[3]);
                            break;
                        }
                    }
                }
                altera = true;
                verdispositivos(2);
            }
        }
        private void laco4dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco4dataGridView[2, e.RowIndex].Value.ToString() == "") (laco4dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) == 0) (laco4dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) < 0) (laco4dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco4dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[3])) break;
                        else if (laco4dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[3]))
                        {
                            (laco4dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[3]);
                            break;
                        }
                    }
                }
                altera = true;
                verdispositivos(3);
            }
        }
        private void laco5dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco5dataGridView[2, e.RowIndex].Value.ToString() == "") (laco5dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) == 0) (laco5dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) < 0) (laco5dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco5dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[3])) break;
                        else if (laco5dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[3]))
                        {
                            (laco5dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[3]);
                            break;
                        }
                    }
                }
                altera = true;
                verdispositivos(4);
            }
        }
        private void laco6dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco6dataGridView[2, e.RowIndex].Value.ToString() == "") (laco6dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) == 0) (laco6dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) < 0) (laco6dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco6dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[3])) break;
                        else if (laco6dataGridView[4, e.RowIndex].Value.ToString() == x[2].ToString() && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[3]))
                        {
                            (laco6dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[3]);
                            break;
                        }
                    }
                }
                altera = true;
                verdispositivos(5);
            }
        }
    }
}
