/*
 * Handles the equipment list on the main form: a double-click or the Enter key adds the chosen
 * item to the project, and a change of selection shows the item's currents and photo. Which table
 * and which insert routine are used depends on the botao code together with the selected tab of
 * tabulador and the workspace flag. On tab 1, codes 2 to 5 need at least one row in
 * sistemaBindingSource and panelmain set, otherwise message(0) is shown. Each insert there is
 * followed by verificar_limites. Codes 6 to 9, and the non-workspace case on tab 0, insert into
 * the loop selected in tabLacos.
 */
using System;

namespace Loop_Calculator
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Double-click path. Each branch inserts first and then calls the matching ver routine, in
        /// that order. A combination of tab, workspace and botao that matches no branch does
        /// nothing.
        /// </summary>
        private void lstequipment_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (tabulador.SelectedIndex == 0 && !workspace)
            {
                // Outside workspace mode, tab 0 inserts into whichever loop tab is currently
                // selected in tabLacos.
                inserirdisplaco(tabLacos.SelectedIndex);
                verdispositivos(tabLacos.SelectedIndex);
            }
            else if (tabulador.SelectedIndex == 1 && workspace)
            {
                if (botao == 1)
                {
                    // Only one main panel is allowed. When panelmain is already set, message(26)
                    // is shown and nothing is inserted. Otherwise the third tab page is added and
                    // the panel inserted only while exactly two pages exist, so tabPage3 is never
                    // added twice; with any other page count nothing happens.
                    if (panelmain)
                        message(26);
                    else if (!panelmain && tabulador.TabCount == 2)
                    {
                        tabulador.TabPages.Add(tabPage3);
                        inserirpainel();
                        verpainel();
                        verificar_limites();
                    }
                }
                else if (botao == 2)
                {
                    // The else-if repeats the inverse of the first test, so it is reached exactly
                    // when the list is non-empty and a main panel exists.
                    if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inserirrepetidor();
                        verificar_limites();
                    }
                }
                else if (botao == 3)
                {
                    if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inseririnterface();
                        verinterface();
                        verificar_limites();
                    }
                }
                else if (botao == 4)
                {
                    if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inserirsirene();
                        versirenes();
                        verificar_limites();
                    }
                }
                else if (botao == 5)
                {
                    if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inseriracessorio();
                        verificar_limites();
                    }
                }
            }
            else if (tabulador.SelectedIndex == 2 && workspace)
            {
                // On tab 2, any of codes 6 to 9 inserts into the selected loop, but only when at
                // least one loop tab exists.
                if ((botao == 6 || botao == 7 || botao == 8 || botao == 9) && tabLacos.TabCount > 0)
                {
                    inserirdisplaco(tabLacos.SelectedIndex);
                    verdispositivos(tabLacos.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Enter key path. It mirrors the double-click, except for how codes 1 and 2 are guarded.
        /// </summary>
        private void lstequipment_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                if (tabulador.SelectedIndex == 0 && !workspace)
                {
                    inserirdisplaco(tabLacos.SelectedIndex);
                    verdispositivos(tabLacos.SelectedIndex);
                }
                else if (tabulador.SelectedIndex == 1 && workspace)
                {
                    if (botao == 1)
                    {
                        // Unlike the double-click, code 1 here does not test panelmain. The third
                        // tab is added when only two pages exist, and the panel is inserted in
                        // every case.
                        if (tabulador.TabCount == 2) tabulador.TabPages.Add(tabPage3);
                        inserirpainel();
                        verpainel();
                        verificar_limites();
                    }
                    else if (botao == 2)
                    {
                        // Choosing a repeater with Enter adds the third tab only beside a main
                        // panel.
                        if (tabulador.TabCount == 2 && panelmain) tabulador.TabPages.Add(tabPage3);
                        // Here message(0) appears only for an empty list. A non-empty list without
                        // a main panel falls through to the inner test, and nothing happens.
                        if (sistemaBindingSource.Count == 0) message(0);
                        else if (sistemaBindingSource.Count > 0)
                        {
                            // With Enter, as with the double-click, repeaters, interfaces, sirens
                            // and accessories need a main panel.
                            if (panelmain)
                            {
                                inserirrepetidor();
                                verificar_limites();
                            }
                        }
                    }
                    else if (botao == 3)
                    {
                        // Codes 3 to 5 use the same guard as the double-click. The else branch
                        // needs no panelmain test because the first condition already rejected
                        // that case.
                        if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                        else if (sistemaBindingSource.Count > 0)
                        {
                            inseririnterface();
                            verinterface();
                            verificar_limites();
                        }
                    }
                    else if (botao == 4)
                    {
                        if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                        else if (sistemaBindingSource.Count > 0)
                        {
                            inserirsirene();
                            versirenes();
                            verificar_limites();
                        }
                    }
                    else if (botao == 5)
                    {
                        if (sistemaBindingSource.Count == 0 || !panelmain) message(0);
                        else if (sistemaBindingSource.Count > 0)
                        {
                            inseriracessorio();
                            verificar_limites();
                        }
                    }
                }
                else if (tabulador.SelectedIndex == 2 && workspace)
                {
                    if ((botao == 6 || botao == 7 || botao == 8 || botao == 9) && tabLacos.TabCount > 0)
                    {
                        inserirdisplaco(tabLacos.SelectedIndex);
                        verdispositivos(tabLacos.SelectedIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the detail boxes for the highlighted item by scanning the table that matches botao
        /// for a row whose name column equals the item's text. The loop breaks on the first match,
        /// so with duplicate names the first row wins. With no match, the boxes keep their previous
        /// values.
        /// </summary>
        private void lstequipment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (botao == 1)
            {
                foreach (System.Data.DataRow c in loopDataSet.Painel.Rows)
                {
                    if (c[index_bd.Painel_nome].ToString() == lstequipment.SelectedItem.ToString()) {
                        txtiquisdispo.Text = c[index_bd.Painel_iquis].ToString();
                        txtialarmdispo.Text = c[index_bd.Painel_ialarm].ToString();
                        // Clear must come before Add because WinForms rejects a second binding to
                        // the same Image property. The new binding reads the row's foto column
                        // with formatting enabled, so stored image data can be converted to an
                        // Image.
                        picBoxprod.DataBindings.Clear();
                        picBoxprod.DataBindings.Add("Image", c, "foto", true);
                        break;
                    }
                }
            }
            else if (botao == 2)
            {
                // Code 2 also scans the Painel table, matching on the same name column as code 1.
                foreach (System.Data.DataRow line in loopDataSet.Painel.Rows)
                {
                    if (line[index_bd.Painel_nome].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        txtiquisdispo.Text = line[index_bd.Painel_iquis].ToString();
                        txtialarmdispo.Text = line[index_bd.Painel_ialarm].ToString();
                        picBoxprod.DataBindings.Clear();
                        picBoxprod.DataBindings.Add("Image", line, "foto", true);
                        break;
                    }
                }
            }
            else if (botao == 3) {
                foreach (System.Data.DataRow line2 in loopDataSet.Interface.Rows)
                {
                    if (line2[index_bd.Interface_nome].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        // For interfaces, one value, the Interface_iquis column, fills both
                        // current boxes.
                        txtiquisdispo.Text = txtialarmdispo.Text = line2[index_bd.Interface_iquis].ToString();
                        picBoxprod.DataBindings.Clear();
                        picBoxprod.DataBindings.Add("Image", line2, "foto", true);
                        break;
                    }
                }
            }
            else if (botao == 4)
            {
                foreach (System.Data.DataRow var in loopDataSet.SirenesConv.Rows)
                {
                    if (var[index_bd.SirenesConv_nome].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        txtiquisdispo.Text = var[index_bd.SirenesConv_iquis].ToString();
                        txtialarmdispo.Text = var[index_bd.SirenesConv_ialarm].ToString();
                        picBoxprod.DataBindings.Clear();
                        picBoxprod.DataBindings.Add("Image", var, "foto", true);
                        break;
                    }
                }
            }
            else if (botao == 5)
            {
                foreach (System.Data.DataRow var in loopDataSet.Dispositivos.Rows)
                {
                    if (var[index_bd.Dispositivo_id_nome].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        // Each box shows the larger of the main and aux columns as their original
                        // text. For example, iquis 0.2 and iquis_aux 0.35 shows 0.35. Equal values
                        // show the main column because the test is >=.
                        txtiquisdispo.Text = Convert.ToSingle(var[index_bd.Dispositivo_iquis]) >= Convert.ToSingle(var[index_bd.Dispositivo_iquis_aux]) ? var[index_bd.Dispositivo_iquis].ToString() : var[index_bd.Dispositivo_iquis_aux].ToString();
                        txtialarmdispo.Text = Convert.ToSingle(var[index_bd.Dispositivo_ialarm]) >= Convert.ToSingle(var[index_bd.Dispositivo_ialarm_aux]) ? var[index_bd.Dispositivo_ialarm].ToString() : var[index_bd.Dispositivo_ialarm_aux].ToString();
                        picBoxprod.DataBindings.Clear();
                        picBoxprod.DataBindings.Add("Image", var, "foto", true);
                        break;
                    }
                }
            }
            else if (botao == 6 || botao == 7 || botao == 8 || botao == 9) {
                foreach (System.Data.DataRow var in loopDataSet.Dispositivos.Rows)
                {
                    if (var[index_bd.Dispositivo_id_nome].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        // Codes 6 to 9 also fill txtmaxdispo. They read ItemArray by fixed
                        // positions 3, 4 and 5 rather than the index_bd constants, so a change in
                        // the column order of Dispositivos changes what these boxes show.
                        txtmaxdispo.Text = var.ItemArray.GetValue(3).ToString();
                        txtiquisdispo.Text = var.ItemArray.GetValue(4).ToString();
                        txtialarmdispo.Text = var.ItemArray.GetValue(5).ToString();
                        picBoxprod.DataBindings.Clear();
                        picBoxprod.DataBindings.Add("Image", var, "foto", true);
                        break;
                    }
                }
            }
        }
    }
}
