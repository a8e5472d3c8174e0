using System;

namespace Loop_Calculator
{ 
    
    public partial class Main : System.Windows.Forms.Form
    {
        #region métodos

        private void inserirdisplaco(int l)
        {
            if (workspace)
                siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
            pnlloopinfo.Enabled = panelres.Enabled = true;
            txtcomentlaco.ForeColor = System.Drawing.Color.Black;

            this.data_ialarm_molex = data_itolerance = this.data_iquis_aux = this.data_iquis_molex = this.data_ialarm_aux = 0;

            foreach (System.Data.DataRow row in this.loopDataSet.Dispositivos.Rows)
            {
                if (row[2].ToString() == lstequipment.SelectedItem.ToString())
                {
                    this.data_iquis_molex = Convert.ToSingle(row[19]);
                    this.data_ialarm_molex = Convert.ToSingle(row[20]);
                    this.data_iquis_aux = Convert.ToSingle(row[17]);
                    this.data_ialarm_aux = Convert.ToSingle(row[18]);
                    this.data_itolerance = Convert.ToSingle(row[21]);
                    break;
                }
            }

            switch (l)
            {
                case 0:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 1;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 1;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco1dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco1dataGridView.CurrentRow.Selected = false;
                        laco1dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco1dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco1dataGridView[2, i].Value);
                                a++;
                                this.laco1dataGridView[2, i].Value = a;
                                laco1dataGridView.CurrentRow.Selected = false;
                                laco1dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco1dataGridView.Select();
                    break;
                case 1:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 2;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 2;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco2dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco2dataGridView.CurrentRow.Selected = false;
                        laco2dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco2dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco2dataGridView[2, i].Value);
                                a++;
                                this.laco2dataGridView[2, i].Value = a;
                                laco2dataGridView.CurrentRow.Selected = false;
                                laco2dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco2dataGridView.Select();
                    break;
                case 2:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 3;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 3;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco3dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco3dataGridView.CurrentRow.Selected = false;
                        laco3dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco3dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco3dataGridView[2, i].Value);
                                a++;
                                this.laco3dataGridView[2, i].Value = a;
                                laco3dataGridView.CurrentRow.Selected = false;
                                laco3dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco3dataGridView.Select();
                    break;
                case 3:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 4;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 4;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco4dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco4dataGridView.CurrentRow.Selected = false;
                        laco4dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco4dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco4dataGridView[2, i].Value);
                                a++;
                                this.laco4dataGridView[2, i].Value = a;
                                laco4dataGridView.CurrentRow.Selected = false;
                                laco4dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco4dataGridView.Select();
                    break;
                case 4:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 5;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 5;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco5dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco5dataGridView.CurrentRow.Selected = false;
                        laco5dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco5dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco5dataGridView[2, i].Value);
                                a++;
                                this.laco5dataGridView[2, i].Value = a;
                                laco5dataGridView.CurrentRow.Selected = false;
                                laco5dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco5dataGridView.Select();
                    break;

                case 5:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 6;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 6;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco6dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco6dataGridView.CurrentRow.Selected = false;
                        laco6dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco6dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco6dataGridView[2, i].Value);
                                a++;
                                this.laco6dataGridView[2, i].Value = a;
                                laco6dataGridView.CurrentRow.Selected = false;
                                laco6dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco6dataGridView.Select();
                    break;

                case 6:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 7;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 7;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco7dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco7dataGridView.CurrentRow.Selected = false;
                        laco7dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco7dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco7dataGridView[2, i].Value);
                                a++;
                                this.laco7dataGridView[2, i].Value = a;
                                laco7dataGridView.CurrentRow.Selected = false;
                                laco7dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco7dataGridView.Select();
                    break;
                case 7:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 8;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 8;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco8dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco8dataGridView.CurrentRow.Selected = false;
                        laco8dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco8dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco8dataGridView[2, i].Value);
                                a++;
                                this.laco8dataGridView[2, i].Value = a;
                                laco8dataGridView.CurrentRow.Selected = false;
                                laco8dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco8dataGridView.Select();
                    break;
                case 8:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 9;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 9;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco9dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco9dataGridView.CurrentRow.Selected = false;
                        laco9dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco9dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco9dataGridView[2, i].Value);
                                a++;
                                this.laco9dataGridView[2, i].Value = a;
                                laco9dataGridView.CurrentRow.Selected = false;
                                laco9dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco9dataGridView.Select();
                    break;
                case 9:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 10;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 10;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco10dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco10dataGridView.CurrentRow.Selected = false;
                        laco10dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco10dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco10dataGridView[2, i].Value);
                                a++;
                                this.laco10dataGridView[2, i].Value = a;
                                laco10dataGridView.CurrentRow.Selected = false;
                                laco10dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco10dataGridView.Select();
                    break;
                case 10:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 11;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 11;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco11dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco11dataGridView.CurrentRow.Selected = false;
                        laco11dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco11dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco11dataGridView[2, i].Value);
                                a++;
                                this.laco11dataGridView[2, i].Value = a;
                                laco11dataGridView.CurrentRow.Selected = false;
                                laco11dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco11dataGridView.Select();
                    break;
                case 11:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 12;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 12;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco12dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco12dataGridView.CurrentRow.Selected = false;
                        laco12dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco12dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco12dataGridView[2, i].Value);
                                a++;
                                this.laco12dataGridView[2, i].Value = a;
                                laco12dataGridView.CurrentRow.Selected = false;
                                laco12dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco12dataGridView.Select();
                    break;
                case 12:
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[0] = this.siscol0linha;
                        IRL[1] = 13;
                        IRL[2] = this.cmbseccao.SelectedItem;
                        IRL[3] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[4] = 0;
                        IRL[5] = false;
                        IRL[6] = false;
                        IRL[7] = false;
                        IRL[8] = 0;
                        IRL[9] = 0;
                        IRL[10] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[0] = this.siscol0linha;
                        IL[1] = 13;
                        IL[2] = 1;
                        IL[3] = this.grupo;
                        IL[4] = this.lstequipment.SelectedItem.ToString();
                        IL[5] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[6] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[8] = Convert.ToSingle(this.data_iquis_molex);
                        IL[9] = Convert.ToSingle(this.data_ialarm_molex);
                        IL[10] = Convert.ToSingle(this.data_iquis_aux);
                        IL[11] = Convert.ToSingle(this.data_ialarm_aux);
                        IL[12] = Convert.ToSingle(this.data_itolerance);
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        this.laco13dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco13dataGridView.CurrentRow.Selected = false;
                        laco13dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco13dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                int a = Convert.ToInt16(this.laco13dataGridView[2, i].Value);
                                a++;
                                this.laco13dataGridView[2, i].Value = a;
                                laco13dataGridView.CurrentRow.Selected = false;
                                laco13dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    this.laco13dataGridView.Select();
                    break;
            }
            altera = true; 
        }
        #endregion 
    }
}
