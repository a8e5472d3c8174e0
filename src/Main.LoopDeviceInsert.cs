/*
 * Adds the device selected in lstequipment to one of thirteen loops of the current system, keeping
 * the dataset tables Laco and Lacos and the matching lacoN grid in step. The caller passes a
 * zero-based loop index. The method first settles the system id and loads the device's stored
 * current and tolerance figures from the Dispositivos table into shared form fields, then runs the
 * switch case for that index. Each case tries to add a Laco row for the loop and then a Lacos row
 * for the device. When adding the device row fails, it raises the quantity on the grid row that
 * already shows that device. The shared data_ fields are overwritten on each call, so afterwards
 * they hold the figures of the device just looked up.
 */
using System;

namespace Loop_Calculator
{ 
    
    public partial class Main : System.Windows.Forms.Form
    {
        #region métodos

        /// <summary>
        /// Takes l as a zero-based loop index: 0 to 12 map to loop numbers 1 to 13 and to
        /// laco1dataGridView through laco13dataGridView, so l = 4 writes numlaco 5 and works on
        /// laco5dataGridView. Any other value matches no case, so no row is added, yet the lookup
        /// above the switch and the flag at the end still run. Preconditions: lstequipment has a
        /// selected item, and when workspace is true sistemaDataGridView has a current row.
        /// </summary>
        private void inserirdisplaco(int l)
        {
            // When workspace is true, the system id is re-read from the first cell of the current
            // row of sistemaDataGridView. Otherwise siscol0linha keeps whatever value it already
            // held. Every Laco and Lacos row added below is tied to that id.
            if (workspace)
                siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
            // Both panels are enabled on every call, before any row is added and even if the
            // insert later fails.
            pnlloopinfo.Enabled = panelres.Enabled = true;
            txtcomentlaco.ForeColor = System.Drawing.Color.Black;

            // All five device figures are cleared first. A device name with no row in Dispositivos
            // then leaves zeros in the Lacos row, not the figures from the previous call.
            this.data_ialarm_molex = data_itolerance = this.data_iquis_aux = this.data_iquis_molex = this.data_ialarm_aux = 0;

            // Linear scan of Dispositivos that compares the name column with the selected item's
            // text. The string comparison is ordinal and case-sensitive, and the break makes the
            // first matching row win. A null SelectedItem throws here, before any table is
            // touched.
            foreach (System.Data.DataRow row in this.loopDataSet.Dispositivos.Rows)
            {
                if (row[index_bd.Dispositivo_id_nome].ToString() == lstequipment.SelectedItem.ToString())
                {
                    // Each column goes through Convert.ToSingle, so a DBNull value throws
                    // InvalidCastException, which nothing in this method catches. A number stored
                    // as text is parsed with the current culture.
                    this.data_iquis_molex = Convert.ToSingle(row[index_bd.Dispositivo_iquis_molex]);
                    this.data_ialarm_molex = Convert.ToSingle(row[index_bd.Dispositivo_ialarm_molex]);
                    this.data_iquis_aux = Convert.ToSingle(row[index_bd.Dispositivo_iquis_aux]);
                    this.data_ialarm_aux = Convert.ToSingle(row[index_bd.Dispositivo_ialarm_aux]);
                    this.data_itolerance = Convert.ToSingle(row[index_bd.Dispositivo_itolerance]);
                    break;
                }
            }

            // The thirteen cases repeat one pattern and differ only in the loop number written to
            // both tables and the grid they act on.
            switch (l)
            {
                // l = 0 targets loop number 1, shown in laco1dataGridView.
                case 0:
                    // Builds a Laco row for loop 1 of this system with fresh defaults: dist, iquis
                    // and ialarm at 0, the three flags false and an empty obs. Any exception while
                    // building or adding the row is swallowed. The method therefore goes on to the
                    // device row whether or not a Laco row was added, and an existing Laco row is
                    // neither read nor changed here.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 1;
                        // The object selected in cmbseccao is stored as it is, not its text.
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        // lblcomp.Text is parsed as an integer, so "120" gives 120. Text that is
                        // not an integer throws, the empty catch absorbs it, and no Laco row is
                        // added for this call.
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Adds the device as a new Lacos row with quantity 1. The row carries the
                    // figures typed in txtiquisdispo and txtialarmdispo as well as the five
                    // figures loaded from Dispositivos.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 1;
                        IL[index_bd.Lacos_quant] = 1;
                        // grupo is read as it stands from the form; this method never sets it.
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        // Both text boxes are parsed with Convert.ToSingle under the current
                        // culture. A parse failure jumps to the catch below, which then treats the
                        // device as already listed.
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        // If the table rejects the row, for example through a constraint, control
                        // passes to the catch and the quantity path runs instead of the new-row
                        // path.
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // The new row is taken to be the last one, at index
                        // lacosBindingSource.Count - 1. For example, with a count of 3 after the
                        // add, column 7 of row 2 receives the Null resource and the cell at row 2,
                        // column 2 is selected. The grid must list the same rows, in the same
                        // order, as that binding source.
                        this.laco1dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        // CurrentRow is read without a null check. If the grid has no current row
                        // this throws and control moves to the catch. Otherwise its selection is
                        // cleared so that only the new cell stays selected.
                        laco1dataGridView.CurrentRow.Selected = false;
                        laco1dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path: walks the grid rows up to lacosBindingSource.Count and
                        // compares the text in column 4 with the selected device. The first match
                        // has its column 2 value raised by one and becomes the selected cell. If
                        // no row matches, nothing changes. A null cell value throws from inside
                        // the catch and leaves the method.
                        for (int i = 0; i < this.lacosBindingSource.Count; i++)
                        {
                            if (this.laco1dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
                            {
                                // Convert.ToInt16 reads the quantity, so a cell above 32767 throws
                                // here. The sum is kept as an int, so a quantity of 2 is written
                                // back as 3.
                                int a = Convert.ToInt16(this.laco1dataGridView[2, i].Value);
                                a++;
                                this.laco1dataGridView[2, i].Value = a;
                                laco1dataGridView.CurrentRow.Selected = false;
                                laco1dataGridView.Rows[i].Cells[2].Selected = true;
                                break;
                            }

                        }
                    }
                    // Select gives laco1dataGridView input focus on both paths, after either the
                    // new row or the incremented one has been selected.
                    this.laco1dataGridView.Select();
                    break;
                // l = 1 targets loop number 2 and laco2dataGridView; every step mirrors case 0.
                case 1:
                    // Same Laco header attempt as case 0, for loop 2. Its failure is ignored and
                    // does not stop the device row below.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        // Loop number 2 is written here and again in the Lacos row, so the header
                        // and device rows of this loop share the number.
                        IRL[index_bd.Laco_numlaco] = 2;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Adds the device to loop 2 with quantity 1. Any failure in this block,
                    // including the grid steps after the add, sends control to the quantity path.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 2;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // The image and selection go to the last row of laco2dataGridView, using
                        // the same lacosBindingSource count as every other case.
                        this.laco2dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco2dataGridView.CurrentRow.Selected = false;
                        laco2dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Same search as case 0, but on laco2dataGridView. A device shown in rows
                        // 0 and 4 only has row 0 incremented, because of the break.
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
                    // Focus moves to laco2dataGridView whichever path ran.
                    this.laco2dataGridView.Select();
                    break;
                // l = 2 targets loop number 3 and laco3dataGridView.
                case 2:
                    // The header attempt for loop 3 uses the same defaults; an unparsable lblcomp
                    // text again means no Laco row is added.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 3;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 3. The quantity always starts at 1 on this path; later
                    // inserts of the same device raise it through the catch.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 3;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // With lacosBindingSource.Count equal to 1 after the add, index 0 is used,
                        // so the only row gets the Null resource in column 7.
                        this.laco3dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco3dataGridView.CurrentRow.Selected = false;
                        laco3dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco3dataGridView. If the matching cell holds 5, it
                        // becomes 6 and that cell is selected.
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
                    // Focus moves to laco3dataGridView.
                    this.laco3dataGridView.Select();
                    break;
                // l = 3 targets loop number 4 and laco4dataGridView.
                case 3:
                    // Header attempt for loop 4, tied to the current siscol0linha; exceptions are
                    // swallowed.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 4;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 4. The five Dispositivos figures copied here are zero if
                    // the name was not found above.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 4;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // The last-row index again comes from lacosBindingSource.Count, so this
                        // grid must be in step with that source.
                        this.laco4dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco4dataGridView.CurrentRow.Selected = false;
                        laco4dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco4dataGridView, matching on column 4 text against
                        // the selected device name.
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
                    // Focus moves to laco4dataGridView.
                    this.laco4dataGridView.Select();
                    break;
                // l = 4 targets loop number 5 and laco5dataGridView.
                case 4:
                    // Header attempt for loop 5 with the same defaults as the other cases.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 5;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 5, quantity 1, with typed and stored current figures
                    // side by side.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 5;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // The column 7 image and the selected cell go to the last row of
                        // laco5dataGridView.
                        this.laco5dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco5dataGridView.CurrentRow.Selected = false;
                        laco5dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco5dataGridView. A quantity of 1 becomes 2 on the
                        // first repeat insert of the device.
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
                    // Focus moves to laco5dataGridView.
                    this.laco5dataGridView.Select();
                    break;

                // l = 5 targets loop number 6 and laco6dataGridView.
                case 5:
                    // Header attempt for loop 6; exceptions are swallowed and the device step runs
                    // regardless.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 6;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 6. A parse failure in either text box leads straight to
                    // the quantity path.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 6;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // With a count of 4 after the add, index 3 is used for the image cell and
                        // the selected cell.
                        this.laco6dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco6dataGridView.CurrentRow.Selected = false;
                        laco6dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco6dataGridView; if no row shows the device, no cell
                        // changes and only focus moves.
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
                    // Focus moves to laco6dataGridView.
                    this.laco6dataGridView.Select();
                    break;

                // l = 6 targets loop number 7 and laco7dataGridView.
                case 6:
                    // Header attempt for loop 7 with zeroed dist, iquis and ialarm.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 7;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 7, with grupo and the selected device text stored
                    // alongside the figures.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 7;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Image and selection go to the last row of laco7dataGridView.
                        this.laco7dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco7dataGridView.CurrentRow.Selected = false;
                        laco7dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco7dataGridView, stopping at the first row whose
                        // column 4 text matches.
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
                    // Focus moves to laco7dataGridView.
                    this.laco7dataGridView.Select();
                    break;
                // l = 7 targets loop number 8 and laco8dataGridView.
                case 7:
                    // Header attempt for loop 8; exceptions are swallowed.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 8;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 8, quantity 1.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 8;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Last row of laco8dataGridView, found through lacosBindingSource.Count -
                        // 1.
                        this.laco8dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco8dataGridView.CurrentRow.Selected = false;
                        laco8dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco8dataGridView; the incremented cell becomes the
                        // only selected one.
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
                    // Focus moves to laco8dataGridView.
                    this.laco8dataGridView.Select();
                    break;
                // l = 8 targets loop number 9 and laco9dataGridView.
                case 8:
                    // Header attempt for loop 9 with the same defaults.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 9;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 9, carrying the figures loaded before the switch.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 9;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Image and selection go to the last row of laco9dataGridView.
                        this.laco9dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco9dataGridView.CurrentRow.Selected = false;
                        laco9dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco9dataGridView. A quantity of 9 becomes 10.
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
                    // Focus moves to laco9dataGridView.
                    this.laco9dataGridView.Select();
                    break;
                // l = 9 targets loop number 10 and laco10dataGridView.
                case 9:
                    // Header attempt for loop 10; exceptions are swallowed.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 10;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 10, quantity 1.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 10;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Last row of laco10dataGridView receives the Null resource in column 7.
                        this.laco10dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco10dataGridView.CurrentRow.Selected = false;
                        laco10dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco10dataGridView, same matching and increment as case
                        // 0.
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
                    // Focus moves to laco10dataGridView.
                    this.laco10dataGridView.Select();
                    break;
                // l = 10 targets loop number 11 and laco11dataGridView.
                case 10:
                    // Header attempt for loop 11 with the same defaults.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 11;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 11, quantity 1.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 11;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Image and selection go to the last row of laco11dataGridView.
                        this.laco11dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco11dataGridView.CurrentRow.Selected = false;
                        laco11dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco11dataGridView.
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
                    // Focus moves to laco11dataGridView.
                    this.laco11dataGridView.Select();
                    break;
                // l = 11 targets loop number 12 and laco12dataGridView.
                case 11:
                    // Header attempt for loop 12; exceptions are swallowed.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 12;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 12, quantity 1.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 12;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Last row of laco12dataGridView, found through lacosBindingSource.Count -
                        // 1.
                        this.laco12dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco12dataGridView.CurrentRow.Selected = false;
                        laco12dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco12dataGridView.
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
                    // Focus moves to laco12dataGridView.
                    this.laco12dataGridView.Select();
                    break;
                // l = 12, the highest handled index, targets loop number 13 and
                // laco13dataGridView.
                case 12:
                    // Header attempt for loop 13 with the same defaults as the other cases.
                    try
                    {
                        System.Data.DataRow IRL;
                        IRL = this.loopDataSet.Laco.NewRow();
                        IRL[index_bd.Laco_id_sistema] = this.siscol0linha;
                        IRL[index_bd.Laco_numlaco] = 13;
                        IRL[index_bd.Laco_seccao] = this.cmbseccao.SelectedItem;
                        IRL[index_bd.Laco_comp] = Convert.ToInt32(this.lblcomp.Text);
                        IRL[index_bd.Laco_dist] = 0;
                        IRL[index_bd.Laco_classe] = false;
                        IRL[index_bd.Laco_caixa] = false;
                        IRL[index_bd.Laco_result] = false;
                        IRL[index_bd.Laco_iquis] = 0;
                        IRL[index_bd.Laco_ialarm] = 0;
                        IRL[index_bd.Laco_obs] = "";
                        this.loopDataSet.Laco.Rows.Add(IRL);
                    }
                    catch
                    {
                    }
                    // Device row for loop 13, quantity 1.
                    try
                    {
                        System.Data.DataRow IL;
                        IL = this.loopDataSet.Lacos.NewRow();
                        IL[index_bd.Lacos_id_sistema] = this.siscol0linha;
                        IL[index_bd.Lacos_numlaco] = 13;
                        IL[index_bd.Lacos_quant] = 1;
                        IL[index_bd.Lacos_grupo] = this.grupo;
                        IL[index_bd.Lacos_dispo] = this.lstequipment.SelectedItem.ToString();
                        IL[index_bd.Lacos_iquisloop] = Convert.ToSingle(this.txtiquisdispo.Text);
                        IL[index_bd.Lacos_ialarmloop] = Convert.ToSingle(this.txtialarmdispo.Text);
                        IL[index_bd.Lacos_iquis_molex] = this.data_iquis_molex;
                        IL[index_bd.Lacos_ialarm_molex] = this.data_ialarm_molex;
                        IL[index_bd.Lacos_iquis_aux] = this.data_iquis_aux;
                        IL[index_bd.Lacos_ialarm_aux] = this.data_ialarm_aux;
                        IL[index_bd.Lacos_itolerance] = this.data_itolerance;
                        this.loopDataSet.Lacos.Rows.Add(IL);
                        // Image and selection go to the last row of laco13dataGridView.
                        this.laco13dataGridView[7, this.lacosBindingSource.Count - 1].Value = global::Loop_Calculator.Properties.Resources.Null;
                        laco13dataGridView.CurrentRow.Selected = false;
                        laco13dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
                    }
                    catch
                    {
                        // Quantity path on laco13dataGridView.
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
                    // Focus moves to laco13dataGridView.
                    this.laco13dataGridView.Select();
                    break;
            }
            // Set to true after every call, including one whose l matched no case and one where
            // both tries failed; this method never resets it.
            altera = true; 
        }
        #endregion 
    }
}
