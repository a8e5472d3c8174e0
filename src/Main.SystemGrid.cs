/*
 * Manages the system grid of the main form and the interface, sounder and accessory rows that
 * belong to each system row. Each add or remove method reads the id in column 0 of the current
 * system row. If column 3 (the panel name) is empty it hands control to the panel button.
 * Otherwise it scans the loopDataSet tables by name and either changes a quantity or adds a child
 * row carrying that id. Form fields such as siscol0linha, sislinha, mainpanel, mainterface,
 * intermain, panelmain, numlacostotal, coluna and altera carry state between these handlers and
 * the rest of the form. The "idsistema=<id>" filters on the interface, sounder and accessory
 * binding sources must be reset whenever the current system row changes, so the detail grids show
 * only that system's rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        #region "Privadas"

        /// <summary>
        /// Adds one unit of the interface chosen in lstequipment to the current system row. If a
        /// SistemaInterface row already exists for this name and system id, its quantity is raised.
        /// Otherwise a new row is added, with txtiquisdispo parsed as its iquis value. A current
        /// row in sistemaDataGridView and a selected item in lstequipment are both required,
        /// because their values are read with ToString without checks.
        /// </summary>
        private void inseririnterface()
        {
            // Set before any check, so it changes even when the method later takes the empty-panel
            // path and adds nothing.
            last_inserted_device_type = botao_t.INTERFACE;
            state_t estado = state_t.NONE;
            int iid = 0;
            int isiscol0linha = 0;

            // With no system rows nothing is changed, but focus still moves to the interface grid
            // and altera is still set at the end.
            if (sistemaBindingSource.Count > 0)
            {
                // Kept in the shared field because it is the id written into the system column of
                // a new row further down.
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                // An empty panel name in column 3 means no panel has been chosen for this row yet.
                // In that case message 0 is shown and the panel button handler runs instead of
                // anything being added.
                if (sistemaDataGridView[3, sistemaDataGridView.CurrentRow.Index].Value.ToString() == "")
                {
                    message(0);
                    EventArgs e = new EventArgs();
                    btnpainel_Click(this, e);
                }
                else
                {
                    // Finds the catalog id of the chosen interface by its name. If no Interface
                    // row matches, iid stays 0 and a new row is stored with interface id 0.
                    foreach (DataRow row in loopDataSet.Interface.Rows)
                    {
                        if (row[index_bd.Interface_nome].ToString() == lstequipment.SelectedItem.ToString())
                        {
                            iid = Convert.ToInt16(row[index_bd.Interface_id_interface]);
                            break;
                        }
                    }

                    // Only the Sistema row whose id equals the current grid row's id is acted on;
                    // every other system row passes through unchanged.
                    foreach (DataRow row in loopDataSet.Sistema.Rows)
                    {
                        // Re-read on each pass but constant for the whole loop; the Sistema id is
                        // narrowed to Int16 here while siscol0linha keeps the Int32 value, so ids
                        // above 32767 throw.
                        isiscol0linha = Convert.ToInt16(sistemaDataGridView.CurrentRow.Cells[0].Value);

                        if (Convert.ToInt16(row[index_bd.Sistema_id_sistema]) == isiscol0linha)
                        {
                            // A new row is assumed to be needed until the scan below finds an
                            // existing one to increment.
                            estado = state_t.ADD_ROW;

                            foreach (DataRow r in loopDataSet.SistemaInterface.Rows)
                            {
                                // Both the name and the system id are compared as strings. A match
                                // therefore needs both tables to format the id the same way, e.g.
                                // 5 and "5".
                                if (r[index_bd.SistemaInterface_nome_interface].ToString() == lstequipment.SelectedItem.ToString() && r[index_bd.SistemaInterface_id_sistema].ToString() == row[index_bd.Sistema_id_sistema].ToString())   // interface in the device tab
                                {
                                    // Every matching row is incremented, not just the first,
                                    // because this loop has no break; a duplicate name/system pair
                                    // would bump both.
                                    estado = state_t.INCREMENT;
                                    r[index_bd.SistemaInterface_quant] = Convert.ToInt16(r[index_bd.SistemaInterface_quant]) + 1;
                                }                                
                            }
                            if (estado == state_t.ADD_ROW)
                            {
                                // The new row joins the table only at the Add call below, after
                                // all of its columns are filled.
                                DataRow r = loopDataSet.SistemaInterface.NewRow();
                                r[index_bd.SistemaInterface_id_sistema] = siscol0linha;
                                r[index_bd.SistemaInterface_nome_interface] = lstequipment.SelectedItem.ToString();
                                // Convert.ToSingle throws on an empty or non-numeric text box,
                                // which leaves the method before the row is added.
                                r[index_bd.SistemaInterface_iquis] = Convert.ToSingle(txtiquisdispo.Text);
                                // The quantity is set before the interface id, so a new row always
                                // takes the first branch and starts at 1; the else branch would
                                // read r[4] while it is still unset.
                                if (r[index_bd.SistemaInterface_quant].ToString() == "") r[index_bd.SistemaInterface_quant] = 1; else r[index_bd.SistemaInterface_quant] = Convert.ToInt16(r[index_bd.SistemaInterface_id_interface].ToString()) + 1;
                                r[index_bd.SistemaInterface_id_interface] = iid;
                                loopDataSet.SistemaInterface.Rows.Add(r);
                            }
                        }
                    }
                }
            }

            // Focus moves to the interface grid whichever branch ran, so the changed or new row is
            // shown.
            sistemaInterfaceDataGridView.Select();
            // Reached on every path through the method, including the empty-panel path, so the
            // form is marked as changed even when nothing was altered.
            altera = true;
        }


        /// <summary>
        /// Takes one unit of the chosen interface off the current system row. A quantity above 1 is
        /// lowered by one, and a quantity of exactly 1 deletes the row. It has the same
        /// preconditions and the same empty-panel path as inseririnterface, and finds the system
        /// row the same way.
        /// </summary>
        private void removerinterface()
        {
            state_t estado = state_t.NONE;
            int iid = 0;
            int isiscol0linha = 0;

            if (sistemaBindingSource.Count > 0)
            {
                // Stored in the shared field even though removal itself matches rows by comparing
                // ids as strings.
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                // As on the insert path, a row with no panel chosen shows message 0 and reopens
                // panel selection instead of removing anything.
                if (sistemaDataGridView[3, sistemaDataGridView.CurrentRow.Index].Value.ToString() == "")
                {
                    message(0);
                    EventArgs e = new EventArgs();
                    btnpainel_Click(this, e);
                }
                else
                {
                    foreach (DataRow row in loopDataSet.Interface.Rows)
                    {
                        if (row[index_bd.Interface_nome].ToString() == lstequipment.SelectedItem.ToString())
                        {
                            iid = Convert.ToInt16(row[index_bd.Interface_id_interface]);
                            break;
                        }
                    }

                    // Only the system row whose id equals the current grid row's id is looked at,
                    // so units are removed only from the selected system.
                    foreach (DataRow row in loopDataSet.Sistema.Rows)
                    {
                        isiscol0linha = Convert.ToInt16(sistemaDataGridView.CurrentRow.Cells[0].Value);

                        if (Convert.ToInt16(row[index_bd.Sistema_id_sistema]) == isiscol0linha)
                        {
                            estado = state_t.REMOVE;

                            foreach (DataRow r in loopDataSet.SistemaInterface.Rows)
                            {
                                // Counts above 1 are decremented and a count of exactly 1 removes
                                // the row; a zero or negative count matches neither branch and is
                                // left untouched.
                                if (r[index_bd.SistemaInterface_nome_interface].ToString() == lstequipment.SelectedItem.ToString() && r[index_bd.SistemaInterface_id_sistema].ToString() == row[index_bd.Sistema_id_sistema].ToString() && Convert.ToInt16(r[index_bd.SistemaInterface_quant]) > 1)   // interface in the device tab
                                {
                                    estado = state_t.DECREMENT;
                                    r[index_bd.SistemaInterface_quant] = Convert.ToInt16(r[index_bd.SistemaInterface_quant]) - 1;
                                    // Only the first matching row is decremented, unlike the
                                    // insert path which bumps every match.
                                    break;
                                }
                                else if (r[index_bd.SistemaInterface_nome_interface].ToString() == lstequipment.SelectedItem.ToString() && r[index_bd.SistemaInterface_id_sistema].ToString() == row[index_bd.Sistema_id_sistema].ToString() && Convert.ToInt16(r[index_bd.SistemaInterface_quant]) == 1)
                                {
                                    // Delete only marks the row in the DataTable; the break is
                                    // needed because the loop must not continue over a collection
                                    // whose row state just changed.
                                    r.Delete();
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Set on every path, including when no matching interface row was found and nothing
            // changed.
            altera = true;
        }


        /// <summary>
        /// Adds one unit of the chosen sounder to the current system row, taking its per-unit iquis
        /// and ialarm values from the SirenesConv catalog. Unlike the other add methods, it detects
        /// an existing row by letting the Sirenes table refuse the add with a ConstraintException,
        /// then raises that row's quantity instead. Panels with no PSU are refused with message 3.
        /// </summary>
        private void inserirsirene() 
        {
            last_inserted_device_type = botao_t.SIRENES;

            if (sistemaBindingSource.Count > 0)
            {
                // sislinha is a grid row index used straight away to index
                // loopDataSet.Sistema.Rows. It picks the right DataRow only while the grid shows
                // Sistema rows in table order.
                sislinha = sistemaDataGridView.CurrentRow.Index;
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                // Fetched before the empty-panel check, because the PSU check below needs this
                // row's panel name.
                DataRow row = loopDataSet.Sistema.Rows[sislinha];

                if (sistemaDataGridView[3, sislinha].Value.ToString() == "")
                {
                    message(0);
                    EventArgs e = new EventArgs();
                    btnpainel_Click(this, e);
                }
                else if (!check_for_psu(row[index_bd.Sistema_nome_painel].ToString()))
                {
                    // Reached when check_for_psu finds this row's panel in Painel with a PSU value
                    // of zero or less. Nothing is added, and focus and altera are left as they
                    // were.
                    message(3);
                }
                else
                {
                    // Scans the catalog by name. A name not found in SirenesConv adds nothing,
                    // although focus and altera still change below.
                    foreach (DataRow r in loopDataSet.SirenesConv.Rows)
                    {
                        if (r[index_bd.SirenesConv_nome].ToString() == lstequipment.SelectedItem.ToString())
                        {
                            // The add is attempted first; when the key refuses it, the row
                            // already exists and its quantity is raised instead.
                            try
                            {
                                // A new row starts at one unit, so its currents are the catalog's
                                // per-unit values, unrounded.
                                DataRow r2 = loopDataSet.Sirenes.NewRow();
                                r2[index_bd.Sirenes_id_sistema] = siscol0linha;
                                r2[index_bd.Sirenes_quant] = 1;
                                r2[index_bd.Sirenes_sirene] = lstequipment.SelectedItem.ToString();
                                r2[index_bd.Sirenes_iquis] = Convert.ToSingle(r[index_bd.SirenesConv_iquis]);
                                r2[index_bd.Sirenes_ialarm] = Convert.ToSingle(r[index_bd.SirenesConv_ialarm]);
                                loopDataSet.Sirenes.Rows.Add(r2);

                                // Clears the old selection and selects column 1 of the last grid
                                // row, which relies on the new row appearing last in the filtered
                                // grid. Only ConstraintException is caught, so any other failure
                                // here leaves the method.
                                sirenesDataGridView.CurrentRow.Selected = false;
                                sirenesDataGridView.Rows[sirenesBindingSource.Count - 1].Cells[1].Selected = true;
                                break;
                            }
                            catch (ConstraintException)
                            {
                                // Finds the existing row by system id and sounder name. If none
                                // matches, the quantity is left as it was.
                                foreach (DataRow r2 in loopDataSet.Sirenes.Rows)
                                {
                                    if (Convert.ToInt32(r2[index_bd.Sirenes_id_sistema]) == siscol0linha && r2[index_bd.Sirenes_sirene].ToString() == lstequipment.SelectedItem.ToString())   // sirene in the device tab
                                    {
                                        // Math.Abs guards a negative stored quantity, so the next
                                        // value is always at least 1.
                                        int u = Math.Abs(Convert.ToInt16(r2[index_bd.Sirenes_quant]));
                                        u = u + 1;
                                        r2[index_bd.Sirenes_quant] = u;
                                        // Totals are recomputed from the catalog per-unit values
                                        // rather than added, so rounding does not build up: 3
                                        // units at 0.35 give 1.05.
                                        r2[index_bd.Sirenes_iquis] = Math.Round(u * Convert.ToSingle(r[index_bd.SirenesConv_iquis]), 2);
                                        r2[index_bd.Sirenes_ialarm] = Math.Round(u * Convert.ToSingle(r[index_bd.SirenesConv_ialarm]), 2);
                                        break;
                                    }
                                }
                                // Leaves the catalog scan after the first matching catalog entry
                                // whichever path was taken, so one click adds at most one unit.
                                break;
                            }
                        }
                    }
                    // Only reached when a panel is chosen and it has a PSU; both refusal branches
                    // above leave focus and altera alone.
                    sirenesDataGridView.Select();
                    altera = true;
                }
            }
        }


        /// <summary>
        /// Adds one unit of the chosen accessory to the current system row. This is allowed only
        /// when the row's catalog panel type is PANEL, REPEATER or DISPLAY. It finds the Painel
        /// entry from the id in column 10 and the accessory's device id in Dispositivos by name,
        /// then raises an existing Acessorios row's quantity or adds a new row. A new row takes its
        /// iquis and ialarm from txtiquisdispo and txtialarmdispo.
        /// </summary>
        private void inseriracessorio()
        {
            last_inserted_device_type = botao_t.ACESSORIOS;
            state_t estado = state_t.NONE;
            int iid = 0;
            int isiscol0linha = 0;
            string painel = "";

            // Unlike the other add methods, this reads the current row before the count check
            // below, so a current system row is required on entry.
            painel = sistemaDataGridView.CurrentRow.Cells[3].Value.ToString();
            
            foreach (DataRow row in loopDataSet.Painel.Rows)
            {
                // Column 10 of the system row holds the catalog id that column 0 of Painel is
                // matched against; when nothing matches, the method does nothing, not even the
                // focus change below.
                if (row[index_bd.Painel_id_painel].ToString() == sistemaDataGridView.CurrentRow.Cells[10].Value.ToString())
                {
                    // Checked only after a Painel match was found, so with no match the whole
                    // body, including this check, is skipped.
                    if (sistemaBindingSource.Count > 0)
                    {
                        // Stored in the shared field as the system id written into a new accessory
                        // row.
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                        if (sistemaDataGridView[3, sistemaDataGridView.CurrentRow.Index].Value.ToString() == "")
                        {
                            message(0);
                            EventArgs e = new EventArgs();
                            btnpainel_Click(this, e);
                        }
                        else
                        {
                            // Looks up the device id by name. If nothing matches, iid stays 0 and
                            // a new row is stored with device id 0.
                            foreach (DataRow r in loopDataSet.Dispositivos.Rows)
                            {
                                if (r[index_bd.Dispositivo_id_nome].ToString() == lstequipment.SelectedItem.ToString())
                                {
                                    iid = Convert.ToInt16(r[index_bd.Dispositivo_id_dispositivo]);
                                    break;
                                }
                            }
                            // Accessories may only hang off panels, repeaters or displays; any
                            // other catalog type gets message 3.
                            if (row[index_bd.Painel_type].ToString() == "PANEL" || row[index_bd.Painel_type].ToString() == "REPEATER" || row[index_bd.Painel_type].ToString() == "DISPLAY")
                            {
                                foreach (DataRow r2 in loopDataSet.Sistema.Rows)
                                {                                    
                                    isiscol0linha = Convert.ToInt16(sistemaDataGridView.CurrentRow.Cells[0].Value);

                                    if (Convert.ToInt16(r2[index_bd.Sistema_id_sistema]) == isiscol0linha)
                                    {
                                        // A new row is assumed to be needed until an existing
                                        // accessory row for this system is found.
                                        estado = state_t.ADD_ROW;

                                        foreach (DataRow r in loopDataSet.Acessorios.Rows)
                                        {
                                            // As on the interface path there is no break here, so
                                            // every row with this name and system id is
                                            // incremented.
                                            if (r[index_bd.Acessorios_nome].ToString() == lstequipment.SelectedItem.ToString() && r[index_bd.Acessorios_id_sistema].ToString() == r2[index_bd.Sistema_id_sistema].ToString())
                                            {
                                                estado = state_t.INCREMENT;
                                                r[index_bd.Acessorios_quant] = Convert.ToInt16(r[index_bd.Acessorios_quant]) + 1;
                                            }
                                        }

                                        if (estado == state_t.ADD_ROW)
                                        {
                                            DataRow r = loopDataSet.Acessorios.NewRow();
                                            r[index_bd.Acessorios_id_sistema] = siscol0linha;
                                            r[index_bd.Acessorios_quant] = 1;
                                            r[index_bd.Acessorios_nome] = lstequipment.SelectedItem.ToString();
                                            // Both text boxes must hold numbers, or
                                            // Convert.ToSingle throws before the row is added.
                                            r[index_bd.Acessorios_iquis] = Convert.ToSingle(txtiquisdispo.Text);
                                            r[index_bd.Acessorios_ialarm] = Convert.ToSingle(txtialarmdispo.Text);
                                            r[index_bd.Acessorios_id_dispositivo] = Convert.ToInt16(iid);
                                            loopDataSet.Acessorios.Rows.Add(r);
                                            // Moves the selection to column 1 of the last grid
                                            // row, which relies on the new row appearing last in
                                            // the filtered accessory grid.
                                            acessoriosDataGridView.CurrentRow.Selected = false;
                                            acessoriosDataGridView.Rows[acessoriosBindingSource.Count - 1].Cells[1].Selected = true;
                                            // Leaves the Sistema scan only after a new row is
                                            // added; after an increment the scan carries on but
                                            // finds no further match for the same id.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The catalog type is not one that accepts accessories, so nothing
                                // is added. Focus and altera still change below.
                                message(3);
                            }
                        }
                        
                    }
                    // Runs for the matched catalog entry even when message 0 or message 3 was
                    // shown and nothing was added.
                    acessoriosDataGridView.Select();
                    altera = true;
                    // Stops after the first Painel row whose id matches, so one call adds at most
                    // one unit.
                    break;
                }
            }
                                
        }


        /// <summary>
        /// Takes one unit of the chosen accessory off the current system row. A quantity above 1 is
        /// lowered by one, and a quantity of exactly 1 deletes the row. It mirrors removerinterface
        /// but works on the Acessorios table, and it shows message 0 when the row has no panel.
        /// </summary>
        private void removeracessorio()
        {
            state_t estado = state_t.NONE;
            int iid = 0;
            int isiscol0linha = 0;

            if (sistemaBindingSource.Count > 0)
            {
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                if (sistemaDataGridView[3, sistemaDataGridView.CurrentRow.Index].Value.ToString() == "")
                {
                    message(0);
                    EventArgs e = new EventArgs();
                    btnpainel_Click(this, e);
                }
                else
                {
                    // Looks up the device id by name in Dispositivos; rows are still matched below
                    // by name and system id.
                    foreach (DataRow row in loopDataSet.Dispositivos.Rows)
                    {
                        if (row[index_bd.Dispositivo_id_nome].ToString() == lstequipment.SelectedItem.ToString())
                        {
                            iid = Convert.ToInt16(row[index_bd.Dispositivo_id_dispositivo]);
                            break;
                        }
                    }

                    foreach (DataRow row in loopDataSet.Sistema.Rows)
                    {
                        isiscol0linha = Convert.ToInt16(sistemaDataGridView.CurrentRow.Cells[0].Value);

                        if (Convert.ToInt16(row[index_bd.Sistema_id_sistema]) == isiscol0linha)
                        {
                            estado = state_t.REMOVE;

                            foreach (DataRow r in loopDataSet.Acessorios.Rows)
                            {
                                // Only the first row with this name and system id and a quantity
                                // above 1 is lowered. A quantity of zero or less matches neither
                                // branch and is left alone.
                                if (r[index_bd.Acessorios_nome].ToString() == lstequipment.SelectedItem.ToString() && r[index_bd.Acessorios_id_sistema].ToString() == row[index_bd.Sistema_id_sistema].ToString() && Convert.ToInt16(r[index_bd.Acessorios_quant]) > 1)
                                {
                                    estado = state_t.DECREMENT;
                                    r[index_bd.Acessorios_quant] = Convert.ToInt16(r[index_bd.Acessorios_quant]) - 1;
                                    break;
                                }
                                else if (r[index_bd.Acessorios_nome].ToString() == lstequipment.SelectedItem.ToString() && r[index_bd.Acessorios_id_sistema].ToString() == row[index_bd.Sistema_id_sistema].ToString() && Convert.ToInt16(r[index_bd.Acessorios_quant]) == 1)
                                {
                                    // Delete only marks the row in the DataTable. The break that
                                    // follows stops the scan before it continues over a row whose
                                    // state has just changed.
                                    r.Delete();
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Set whatever happened above, including when no matching accessory was found.
            altera = true;
        }


        /// <summary>
        /// Called once a main panel sits in row 0. It records that panel as mainpanel and switches
        /// the device buttons to their system-tab state. For central type 2 it also enforces the
        /// 96-loop total, and it points all detail grids at row 0's system id. It always reads row
        /// 0, not the current row, so row 0 must exist with non-null cells in columns 0, 2 and 3.
        /// </summary>
        private void verpainel()
        {
            if (sistemaBindingSource.Count > 0)
            {
                int linha1 = 0;
                // panelmain tells the delete handler that a main panel is present, which changes
                // how deleting the last rows behaves.
                panelmain = true;
                // Other handlers compare panel names against mainpanel to tell the main panel row
                // from secondary rows.
                mainpanel = sistemaDataGridView[3, 0].Value.ToString();

                // Row 0's loop count is kept so it can be taken back off numlacostotal if the
                // limit below is exceeded.
                linha1 = Convert.ToInt16(sistemaDataGridView[2, 0].Value);

                // Only the system-level buttons are enabled here; the loop-device buttons on the
                // next lines stay off while this tab is in use.
                btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = true;
                btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = false;
                btnmodule.Enabled = false;

                #region "Buttons Caption"

                // manage_buttons receives the SYSTEM_TAB state; the captions it sets are not shown
                // in this code.
                manage_buttons(state_t.SYSTEM_TAB);

                #endregion

                #region "verificar o numlacos <= 96"

                // Central type 2 allows at most 96 loops in total; an overflow undoes the loop
                // count of row 0 and deletes that row.
                if (central == 2 && numlacostotal > 96)
                {
                    message(5);

                    // With numlacostotal at 100 and 8 loops in row 0, the total drops to 92 and
                    // the label shows "92".
                    numlacostotal -= linha1;

                    loopDataSet.Sistema.Rows[0].Delete();

                    // Loop totals below ten are shown with a leading zero, e.g. 7 shows as "07".
                    if (numlacostotal < 10) this.lbltotalacos.Text = "0" + numlacostotal.ToString(); else this.lbltotalacos.Text = numlacostotal.ToString();
                }
                #endregion

                // Selecting the two grids one after the other leaves focus on
                // sistemaDataGridView1, because the last Select takes it.
                sistemaDataGridView.Select();
                sistemaDataGridView1.Select();
                // The shared id is taken from row 0 so later add methods and the filters below
                // agree on the main panel's system.
                siscol0linha = Convert.ToInt32(sistemaDataGridView[0, 0].Value);
                painel = sistemaDataGridView[3, 0].Value.ToString();

                // All three detail grids are filtered to the same system id so they show only the
                // first row's devices.
                sistemaInterfaceBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                sirenesBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                acessoriosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();

                // Selects the panel name cell of row 0 so the main panel is highlighted after
                // setup.
                this.sistemaDataGridView[3, 0].Selected = true;
            }
        }


        /// <summary>
        /// Decides, after an interface has been added, whether it becomes the main interface. Only
        /// interfaces on the main panel's row are candidates, and only when the chosen item's name
        /// starts with "INT". The interface grid's current row column 2 is copied into mainterface
        /// and intermain is set. The interface binding source must already be filtered to this
        /// system, since its count decides the case.
        /// </summary>
        private void verinterface()
        {
            if (sistemaBindingSource.Count > 0)
            {
                sislinha = sistemaDataGridView.CurrentRow.Index;

                DataRow sisrow = loopDataSet.Sistema.Rows[sislinha];

                // Rows for any other panel never set mainterface, whatever interfaces they hold.
                if (sisrow[index_bd.Sistema_nome_painel].ToString() == mainpanel)
                { 
                    // The first interface added to the main panel becomes the main interface; on
                    // central type 2 a second one may take the role if none has been set yet.
                    if (sistemaInterfaceBindingSource.Count == 1)
                    {
                        // StartsWith with a string is case-sensitive, so a name beginning with
                        // lower-case "int" does not qualify.
                        if (lstequipment.SelectedItem.ToString().StartsWith("INT"))
                        {
                            mainterface = sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString();
                            intermain = true;
                        }
                    }
                    else if (sistemaInterfaceBindingSource.Count == 2)
                    {
                        // With two interfaces on the main panel, only central type 2 may promote
                        // one, and only while no main interface has been recorded yet.
                        if (central == 2)
                        {
                            if (intermain == false && lstequipment.SelectedItem.ToString().StartsWith("INT"))
                            {
                                mainterface = sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString();
                                intermain = true;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Checks the current system's sounder load against its panel's limit. It sums the ialarm
        /// of every Sirenes row with this system id and compares the sum with imaxsounder from the
        /// panel's Painel row. On overflow it sets an error on lblsireneconv, flags the system row
        /// and sets cond[14]. Otherwise it clears both the error and the flag. With no system rows,
        /// or no rows visible in the filtered sounder grid, only the error is cleared and the row
        /// flag keeps its old value.
        /// </summary>
        private void versirenes() 
        {
            float sumsir = 0, iaux = 0;

            if (sistemaBindingSource.Count > 0 && sirenesBindingSource.Count > 0)
            {
                sumsir = iaux = 0;

                // Same grid-index-to-table-index lookup as in inserirsirene, so it relies on the
                // grid showing Sistema rows in table order.
                sislinha = sistemaDataGridView.CurrentRow.Index;

                DataRow sisrow = loopDataSet.Sistema.Rows[sislinha];

                // If no Painel row has this panel name, iaux stays 0 and any positive alarm sum
                // counts as over the limit.
                foreach (DataRow row in loopDataSet.Painel.Rows)
                {
                    if (row[index_bd.Painel_nome].ToString() == sisrow[index_bd.Sistema_nome_painel].ToString())
                    {
                        iaux = Convert.ToSingle(row[index_bd.Painel_imaxsounder]);
                        break;
                    }
                }

                // Scans the whole Sirenes table rather than the filtered binding source, so every
                // sounder of this system counts, not just the visible ones.
                foreach (DataRow r in loopDataSet.Sirenes.Rows)
                {
                    // Only the alarm current column (4) of each sounder row is summed against the
                    // panel's auxiliary limit from Painel column 5.
                    if (Convert.ToInt32(r[index_bd.Sirenes_id_sistema]) == Convert.ToInt32(sisrow[index_bd.Sistema_id_sistema])) sumsir += Convert.ToSingle(r[index_bd.Sirenes_ialarm]);
                }

                // Two sounder rows at 120 and 80 against a limit of 150 give 200 > 150, so the
                // error icon is shown 10 pixels from the label with text 121.
                if (sumsir > iaux)
                {
                    errorProvider1.SetIconPadding(lblsireneconv, 10);
                    errorProvider1.SetError(lblsireneconv, textos(121, lang));
                    // Column 11 flags the sounder overload for this system row; cond[14] is set
                    // here but cleared elsewhere, never in this method.
                    sisrow[index_bd.Sistema_result_sounder] = true;        // sirenes > iaux
                    cond[14] = true;
                }
                else if (sumsir <= iaux)
                {
                    // A sum equal to the limit is accepted: 150 against 150 clears the error and
                    // the flag.
                    errorProvider1.SetError(lblsireneconv, "");
                    sisrow[index_bd.Sistema_result_sounder] = false;        // sirenes > iaux
                }
            }
            else
            {
                errorProvider1.SetError(lblsireneconv, "");
            }
        }


        /// <summary>
        /// Tallies the quantities of two accessory names over every system and then runs
        /// verificar_limites. The accessory error label is cleared only when there are no system
        /// rows or no visible accessory rows, and it is never set in this method. verificar_limites
        /// runs in every case.
        /// </summary>
        private void veracessorios()
        {
            int accj = 0, accbx = 0;

            if (sistemaBindingSource.Count > 0 && acessoriosBindingSource.Count > 0)
            {
                // Updates the shared row index as a side effect, for use by other handlers.
                sislinha = sistemaDataGridView.CurrentRow.Index;

                // Every pair of Sistema and Acessorios rows is compared. Each accessory is counted
                // once, under the system row whose id it carries, as long as system ids are
                // unique.
                foreach (DataRow row in loopDataSet.Sistema.Rows)
                    foreach (DataRow r in loopDataSet.Acessorios.Rows)
                    {
                        if (Convert.ToInt32(r[index_bd.Acessorios_id_sistema]) == Convert.ToInt32(row[index_bd.Sistema_id_sistema]))
                        {                            
                            // The accessory counts are gathered across every system row, by exact
                            // catalog name; the totals are not used in this method.
                            if (r[index_bd.Acessorios_nome].ToString() == "J-NET-MPX-REL (8Z)") accj += Convert.ToInt16(r[index_bd.Acessorios_quant]);
                            else if (r[index_bd.Acessorios_nome].ToString() == "MPX-LED (16Z)") accbx += Convert.ToInt16(r[index_bd.Acessorios_quant]);
                        }
                    }
            }
            else
            {
                errorProvider1.SetError(lblacessorios, "");
            }
            verificar_limites();
        }


        /// <summary>
        /// Reports whether the named panel has a power supply. The first Painel row with this exact
        /// name decides: a PSU value of 2.5 returns true and 0 returns false. The lookup is a
        /// linear scan of Painel on every call.
        /// </summary>
        private bool check_for_psu(string item_name)
        {
            bool opt = true;

            foreach (DataRow row in loopDataSet.Painel.Rows)
            {
                if (item_name == row[index_bd.Painel_nome].ToString())
                {
                    // Zero or negative PSU current means no supply; a name not found in Painel
                    // counts as having one, since opt starts true.
                    if (Convert.ToSingle(row[index_bd.Painel_psu]) > 0) opt = true; else opt = false;
                    break;
                }
            }
            return opt;
        }

        #endregion
        #region "DataGridViews Eventos"

        /// <summary>
        /// Points the interface, sounder and accessory grids at the clicked row's system id, so
        /// they show only that system's rows. Focus ends on sistemaDataGridView because it is
        /// selected last.
        /// </summary>
        private void sistemaDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A null argument lets code call this directly to refresh the filters; a header click
            // (row -1) only moves focus.
            if (e == null || e.RowIndex != -1)
            {
                // The id is read from CurrentRow rather than e.RowIndex, which also makes the
                // null-argument call refresh from whatever row is current.
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                sistemaInterfaceBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                sirenesBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                acessoriosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
            }

            sistemaDataGridView1.Select();

            sistemaDataGridView.Select();

        }


        /// <summary>
        /// Sets ReadOnly on each cell of the system grid as it is entered, which is how the grid
        /// enforces which values may be edited. Column 2 is the loop count, column 6 the auxiliary
        /// output, and columns 7 and 8 the battery settings. Each rule reads column 3 (panel name)
        /// of row 0 or of the entered row, so those cells must hold non-null values.
        /// </summary>
        private void sistemaDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Loop count (column 2) is editable only for rows without their own PSU, and never
                // while the main panel slot is empty.
                if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.CurrentCell.ReadOnly = true;
                else if (check_for_psu(sistemaDataGridView[3, e.RowIndex].Value.ToString())) sistemaDataGridView.CurrentCell.ReadOnly = true;
                else sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            // On row 0, column 6 is editable once the main slot is filled. On other rows it is
            // editable only when the row's panel has a PSU, the reverse of the column 2 rule
            // above.
            if (e.ColumnIndex == 6 && e.RowIndex == 0)
            {
                if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.CurrentCell.ReadOnly = true; else sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            else if (e.ColumnIndex == 6 && e.RowIndex != 0)
            {
                // The two calls always return the same result, so exactly one branch sets
                // ReadOnly.
                if (check_for_psu(sistemaDataGridView[3, e.RowIndex].Value.ToString()) == false) sistemaDataGridView.CurrentCell.ReadOnly = true;
                else if (check_for_psu(sistemaDataGridView[3, e.RowIndex].Value.ToString()) == true) sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            // Battery settings in columns 7 and 8 are edited on row 0 only and copied to every PSU
            // row when they change.
            if (e.ColumnIndex == 7 && e.RowIndex == 0)
            {
                if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.CurrentCell.ReadOnly = true; else sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            else if (e.ColumnIndex == 7 && e.RowIndex != 0) sistemaDataGridView.CurrentCell.ReadOnly = true;
            if (e.ColumnIndex == 8 && e.RowIndex == 0)
            {
                if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.CurrentCell.ReadOnly = true; else sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            else if (e.ColumnIndex == 8 && e.RowIndex != 0) sistemaDataGridView.CurrentCell.ReadOnly = true;

        }


        /// <summary>
        /// Only edits in column 1 of the interface grid mark the form changed and re-run the limit
        /// checks; changes to other columns do nothing here.
        /// </summary>
        private void sistemaInterfaceDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                sistemaInterfaceDataGridView.Select();
                altera = true;
                verificar_limites();
            }
        }


        /// <summary>
        /// Validates edits to the system grid and spreads shared values to other rows. It finds the
        /// Painel row whose id matches the edited row's panel id, then acts on the edited column.
        /// Column 2 resets a bad loop count, column 6 clamps the auxiliary output, and columns 7
        /// and 8 default and cap battery values on PANEL rows before copying them to every PSU row.
        /// An edit to a row whose panel id matches no Painel row is ignored.
        /// </summary>
        private void sistemaDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells and an empty grid are ignored before any row is read.
            if (sistemaBindingSource.Count == 0 || e.RowIndex == -1)
            {
                return;
            }
            
            if (sistemaBindingSource.Count > 0)
            {
                // Read from the current row, which can differ from e.RowIndex when a value is
                // written by code to another row, as the copy loops below do.
                painel = sistemaDataGridView.CurrentRow.Cells[3].Value.ToString();
                // Cleared on every change, so only a completed column 7 or 8 edit leaves coluna
                // armed for the Return key.
                coluna = false;

                // Indexes the table by grid row, relying on the grid showing Sistema rows in table
                // order.
                DataRow temprow = loopDataSet.Sistema.Rows[e.RowIndex];

                foreach (DataRow row in loopDataSet.Painel.Rows)
                {
                    if (temprow[index_bd.Sistema_id_painel].ToString() == row[index_bd.Painel_id_painel].ToString())
                    {
                        if (e.ColumnIndex == 2)
                        {
                            // Loop counts outside 0–99 on secondary rows reset to 0; row 0 is not
                            // checked here.
                            if (e.RowIndex != 0 && (temprow[index_bd.Sistema_id_ref].ToString() == "" || Convert.ToInt16(temprow[index_bd.Sistema_id_ref]) < 0 || Convert.ToInt16(temprow[index_bd.Sistema_id_ref]) > 99))
                            {
                                // Writing the cell raises this handler again for the same cell.
                                // That second pass finds 0, which is in range, and leaves it.
                                sistemaDataGridView[2, e.RowIndex].Value = 0;
                            }
                            altera = true;
                        }
                        else if (e.ColumnIndex == 6)
                        {
                            if (row[index_bd.Painel_id_painel].ToString() == temprow[index_bd.Sistema_id_painel].ToString())
                            {
                                if (Convert.ToSingle(temprow[index_bd.Sistema_panel_aux]) > Convert.ToSingle(row[index_bd.Painel_imaxaux]))
                                {
                                    // With a catalog maximum of 500 and an entered 600, the box
                                    // reads "IAux. Out max = 500mA" and the value becomes 500.
                                    MessageBox.Show("IAux. Out max = " + row[index_bd.Painel_imaxaux].ToString() + "mA", textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Auxiliary output above the catalog maximum in Painel column
                                    // 6 is clamped to that maximum after warning.
                                    temprow[index_bd.Sistema_panel_aux] = Convert.ToSingle(row[index_bd.Painel_imaxaux]);
                                }
                            }
                            verificar_limites();
                            altera = true;
                        }
                        else if (e.ColumnIndex == 7)
                        {
                            if (row[index_bd.Painel_type].ToString() == "PANEL")
                            {
                                // Empty values default to 24, capped at 72; column 8 below
                                // defaults to 30 with a cap of 60.
                                if (temprow[index_bd.Sistema_time_manut].ToString() == "") temprow[index_bd.Sistema_time_manut] = 24; else if (Convert.ToSingle(temprow[index_bd.Sistema_time_manut]) > 72) temprow[index_bd.Sistema_time_manut] = 72;
                            }
                            verificar_limites();
                            // Values flow from the edited row, normally row 0 because column 7 is
                            // read-only elsewhere, to every row whose panel has a PSU. Rows
                            // without a PSU keep their own value.
                            for (int x = 0; x < sistemaBindingSource.Count; x++)
                            {
                                if (check_for_psu(sistemaDataGridView[3, x].Value.ToString())) sistemaDataGridView[7, x].Value = Convert.ToSingle(temprow[index_bd.Sistema_time_manut]);
                            }
                            // Tells the Return handler that a battery cell just changed so it can
                            // move the selection back up to row 0.
                            coluna = true;    // for the return key
                            altera = true;
                        }
                        else if (e.ColumnIndex == 8)
                        {
                            if (row[index_bd.Painel_type].ToString() == "PANEL")
                            {
                                // An empty column 8 becomes 30 and 75 is cut to 60; values at or
                                // under 60 are kept.
                                if (temprow[index_bd.Sistema_time_alarm].ToString() == "") temprow[index_bd.Sistema_time_alarm] = 30; else if (Convert.ToSingle(temprow[index_bd.Sistema_time_alarm]) > 60) temprow[index_bd.Sistema_time_alarm] = 60; 
                            }
                            verificar_limites();
                            // Copies the alarm-time value to every PSU row in the same way as
                            // column 7.
                            for (int x = 0; x < sistemaBindingSource.Count; x++)
                            {
                                if (check_for_psu(sistemaDataGridView[3, x].Value.ToString())) sistemaDataGridView[8, x].Value = Convert.ToSingle(temprow[index_bd.Sistema_time_alarm]);
                            }
                            coluna = true;    // for the return key
                            altera = true;
                        }
                        break;
                    }           
                }
            }
       }


        /// <summary>
        /// Having a handler, even an empty one, stops the DataGridView from showing its default
        /// error dialog when a typed value cannot be converted or committed.
        /// </summary>
        private void sistemaDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        /// <summary>
        /// Handles three keys in the system grid. Delete removes the current system row and all its
        /// child rows after confirmation. Up and Down point the detail grids at the newly current
        /// row, which the grid has already moved to by the time KeyUp fires. Return moves the
        /// selection back to row 0 after a battery value was edited there.
        /// </summary>
        private void sistemaDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (sistemaBindingSource.Count > 0)
                {
                    // An empty main-panel placeholder in row 0 cannot be deleted.
                    if (sistemaDataGridView.CurrentRow.Index == 0 && sistemaDataGridView[3, 0].Value.ToString() == "")
                    {
                        return;
                    }

                    // The prompt names the panel in column 3 of the current row; the answer is
                    // kept in the shared mensage field.
                    mensage = mensagem(1, " " + sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() + " ?");

                    // Zero is taken as the confirming answer from the prompt.
                    if (mensage == 0)
                    {
                        sislinha = sistemaDataGridView.CurrentRow.Index;

                        DataRow sisrow = loopDataSet.Sistema.Rows[sislinha];

                        // The sounder source is filtered to a system id, so this loop deletes only
                        // that system's sounders. It relies on the filter already pointing at the
                        // current row, as the click and arrow-key handlers set it.
                        sirenesBindingSource.MoveFirst();
                        // RemoveCurrent shrinks the filtered list, so the loop runs until the list
                        // is empty whatever MoveNext does.
                        while (sirenesBindingSource.Count > 0)
                        {
                            sirenesBindingSource.RemoveCurrent();
                            sirenesBindingSource.MoveNext();
                        }
                        errorProvider1.SetError(lblsireneconv, "");

                        // For the main panel every interface row is removed. For another panel
                        // only the current interface row, if any, is removed.
                        if (sisrow[index_bd.Sistema_nome_painel].ToString() == mainpanel)
                        {
                            while (sistemaInterfaceBindingSource.Count > 0)
                            {
                                sistemaInterfaceBindingSource.RemoveCurrent();
                                sistemaInterfaceBindingSource.MoveNext();
                            }
                        }
                        else if (sisrow[index_bd.Sistema_nome_painel].ToString() != mainpanel && sistemaInterfaceBindingSource.Count > 0)
                        {
                            sistemaInterfaceBindingSource.RemoveCurrent();                            
                        }

                        // Removes every accessory visible under the current filter, in the same
                        // way as the sounders.
                        acessoriosBindingSource.MoveFirst();
                        while (acessoriosBindingSource.Count > 0)
                        {
                            acessoriosBindingSource.RemoveCurrent();
                            acessoriosBindingSource.MoveNext();
                        }
                        errorProvider1.SetError(lblacessorios, "");


                        // Loop rows exist only for systems with their own PSU, so only those are
                        // cleared; the filters are reset first so only this system's loops are
                        // removed.
                        if (check_for_psu(sisrow[index_bd.Sistema_nome_painel].ToString()))
                        {
                            siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                            // The old filter is dropped and replaced with this system's id before
                            // removing, so loops of other systems are untouched.
                            lacosBindingSource.RemoveFilter();
                            lacosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            lacosBindingSource.MoveFirst();
                            while (lacosBindingSource.Count > 0)
                            {
                                lacosBindingSource.RemoveCurrent();
                                lacosBindingSource.MoveNext();
                            }

                            // The second loop-related source is cleared the same way, filtered to
                            // the same system id.
                            lacoBindingSource.RemoveFilter();
                            lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                            lacoBindingSource.MoveFirst();
                            while (lacoBindingSource.Count > 0)
                            {
                                lacoBindingSource.RemoveCurrent();
                                lacoBindingSource.MoveNext();
                            }
                        }

                        // With a total of 12 and a deleted panel whose catalog lists 4 loops, the
                        // total becomes 8 and the label shows "08".
                        foreach (DataRow row in loopDataSet.Painel.Rows)
                        {
                            if (row[index_bd.Painel_nome].ToString() == sisrow[index_bd.Sistema_nome_painel].ToString())
                            {
                                // The deleted panel's catalog loop count (Painel column 2) is
                                // taken off the running total.
                                numlacostotal -= Convert.ToInt16(row[index_bd.Painel_numlacos]);
                                if (numlacostotal < 10) this.lbltotalacos.Text = "0" + numlacostotal.ToString(); else this.lbltotalacos.Text = numlacostotal.ToString();
                                break;
                            }
                        }

                        // Deleting the only remaining row, or the last real row next to an empty
                        // main slot, resets the whole system.
                        if ((sisrow[index_bd.Sistema_nome_painel].ToString() == mainpanel && sistemaBindingSource.Count == 1)
                            || (panelmain == false && sistemaBindingSource.Count == 2))
                        {
                            // The third tab is removed when the system is reset. On central type 2
                            // this happens only when a single system row is left.
                            if (central == 1 && tabulador.TabCount == 3)
                            {
                                this.tabulador.TabPages.Remove(tabPage3);
                            }
                            else if (central == 2 && tabulador.TabCount == 3)
                            {
                                if (sistemaBindingSource.Count == 1) tabulador.TabPages.Remove(tabPage3);
                            }
                            // Every Sistema row is cleared and the main-panel state is reset;
                            // btnpainel_Click then starts panel selection again. The key event
                            // arguments are passed on as plain EventArgs.
                            loopDataSet.Sistema.Clear();
                            intermain = panelmain = false;
                            mainterface = mainpanel = "";
                            btnpainel_Click(sender, e);
                            errorProvider1.SetError(lblsireneconv, "");
                            errorProvider1.SetError(lblacessorios, "");
                        }
                        else if (sisrow[index_bd.Sistema_nome_painel].ToString() == mainpanel && sistemaBindingSource.Count > 1)
                        {
                            // When other rows remain, the main panel row is kept as a red,
                            // read-only placeholder with default values instead of being deleted,
                            // so row 0 stays the main slot.
                            this.sistemaDataGridView[2, 0].Value = 0;
                            this.sistemaDataGridView[3, 0].Value = "";
                            this.sistemaDataGridView[6, 0].Value = 0;
                            this.sistemaDataGridView[7, 0].Value = 24;
                            this.sistemaDataGridView[8, 0].Value = 30;

                            // The result flags are cleared so the placeholder row does not carry
                            // the deleted panel's PSU, sounder or accessory state.
                            sisrow[index_bd.Sistema_result_psu] = sisrow[index_bd.Sistema_result_sounder] = sisrow[index_bd.Sistema_result_acessory] = false;

                            // A new style object replaces any earlier style on row 0, so the red
                            // colour stays until the style is set again.
                            this.sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.Red };
                            this.sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                            this.sistemaDataGridView[3, 0].ErrorText = "";
                            this.sistemaDataGridView.Rows[0].ReadOnly = true;

                            errorProvider1.SetError(lblsireneconv, "");
                            errorProvider1.SetError(lblacessorios, "");

                            intermain = panelmain = false;
                            mainterface = mainpanel = "";
                            btnpainel_Click(sender, e);

                            if (tabulador.TabCount == 3)
                            {
                                this.tabulador.TabPages.Remove(tabPage3);
                            }
                        }
                        else if (sisrow[index_bd.Sistema_nome_painel].ToString() != mainpanel && sistemaBindingSource.Count >= 2)
                        {
                            // Only a secondary row with at least one other row present is actually
                            // deleted from the table.
                            sisrow.Delete();
                        }

                        altera = true;
                        // Commits any pending edit on the system source before the selection and
                        // filters are changed.
                        sistemaBindingSource.EndEdit();
                        if (sistemaBindingSource.Count > 0)
                        {
                            sistemaDataGridView.CurrentRow.Selected = false;
                            this.sistemaDataGridView[3, 0].Selected = true;

                            // Filtering on id 0 empties the detail grids until another row is
                            // picked.
                            this.sistemaInterfaceBindingSource.Filter = "idsistema=" + 0.ToString();
                            this.sirenesBindingSource.Filter = "idsistema=" + 0.ToString();
                            this.acessoriosBindingSource.Filter = "idsistema=" + 0.ToString();
                            versirenes();
                        }
                        else
                        {
                            // Reached only once every system row is gone; the third tab is then
                            // removed as well.
                            insiscol = 1;

                            if (tabulador.TabCount == 3)
                            {
                                this.tabulador.TabPages.Remove(tabPage3);
                            }
                        }
                        // Limits are rechecked after every confirmed deletion, whichever branch
                        // ran.
                        verificar_limites();
                    }
                }
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (sistemaBindingSource.Count > 0)
                {
                    sislinha = sistemaDataGridView.CurrentRow.Index;

                    // An index of -1 means the grid has no current row, so the filters are left
                    // unchanged.
                    if (sislinha != -1)
                    {
                        sistemaDataGridView.Select();
                        sistemaDataGridView1.Select();

                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                        sistemaInterfaceBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        sirenesBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        acessoriosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                        // The sounder check is re-run for the newly current row, so the error icon
                        // follows the selection.
                        versirenes();
                    }

                    sistemaDataGridView.Select();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // After column 7 or 8 is edited on row 0, Enter commits the value and the grid
                // moves down to row 1. This branch then moves the selection back to the same
                // column of row 0. coluna ensures this happens only once per edit.
                if (sistemaDataGridView.CurrentCell != null
                    && (sistemaDataGridView.CurrentCell.ColumnIndex == 7 || sistemaDataGridView.CurrentCell.ColumnIndex == 8)
                    && sistemaBindingSource.Count >= 1 && sistemaDataGridView.CurrentRow.Index == 1 && coluna)
                {
                    coluna = false;
                    sistemaDataGridView.CurrentCell.Selected = false;
                    this.sistemaDataGridView[sistemaDataGridView.CurrentCell.ColumnIndex, sistemaDataGridView.CurrentCell.RowIndex - 1].Selected = true;
                }
                // Limits are rechecked on every Return, whether or not the selection moved.
                verificar_limites();
            }
        }


        /// <summary>
        /// Any mouse button press on a non-empty system grid records table 0 for the context menu.
        /// A right click also sets the menu caption to text 125 followed by the panel name in
        /// column 3 of the current row, and opens the menu at the cursor.
        /// </summary>
        private void sistemaDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (sistemaDataGridView.Rows.Count > 0)
            {
                // Marks the system table as the source for the context menu's delete action.
                tabela = 0;
                if (e.Button == MouseButtons.Right)
                {
                    deleteToolStripMenuItem.Text = textos(125, lang) + sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() + " ?";
                    contextMenuStrip1.Show(Control.MousePosition);
                }
            }
        }

        #endregion
    }
}
