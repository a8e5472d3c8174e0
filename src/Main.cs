/*
 * These handlers of the partial Main form switch the window between a project mode (workspace =
 * true) and a loop-building mode (workspace = false), and drive the device-selection buttons in
 * both. Entering a mode shows one tab page, resets the related fields and sets which device
 * buttons are enabled. Each device button sets botao and last_inserted_device_type and colours
 * itself blue. It then either refills a Painel or Interface table and calls a colocar* method, or
 * fills lstequipment with Dispositivos rows of one group and moves the other buttons around the
 * list. enable_loop_buttons replays the last choice by calling the matching handler, and
 * disable_loop_buttons resets every position. The handlers share workspace, central, panelmain,
 * botao and last_inserted_device_type, and the tab guards depend on tabulador.SelectedIndex.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        //WORKSPACE Buttons
        #region "WORKSPACE Buttons"
        #region "Btnsystem Sistema"
        private void btnsystem_Click(object sender, EventArgs e)
        {
            // workspace is read by every device handler's guard and by btnmenu_Click, which uses
            // it to choose between offering to save and resetting outright.
            workspace = true;

            // The price and budget menu items are shown only in project mode; btnlacos_Click hides
            // them again.
            editPriceToolStripMenuItem.Visible = true;
            budgetToolStripMenuItem.Visible = true;

            // The chained assignment sets the same true value on all three controls.
            btnmenu.Visible = tabulador.Visible = pnlbotoes.Visible = true;
            sistemaDataGridView1.Visible = true;
            pnlstart.Visible = false;

            //interface buttons
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;

            //loops buttons
            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;

            // The device buttons were all disabled just above, so manage_buttons gets the
            // PROJECT_TAB state on top of that.
            manage_buttons(state_t.PROJECT_TAB);

            // The title is the localized string from textos(108, lang), a colon, then titulo.
            // btnlacos_Click sets the title to titulo alone.
            this.Text = textos(108, lang) + ": " + titulo;
            // Clearing first leaves tabPage1 as the only page, so SelectedIndex is 0 until other
            // pages are added.
            tabulador.TabPages.Clear();
            tabulador.TabPages.Add(tabPage1);
            refTextBox.Focus();//muda o foco para reference

            // fileToolStripMenuItem1_Click runs before the field resets below. Whatever it leaves
            // in these fields is replaced by today's date and empty text boxes.
            fileToolStripMenuItem1_Click(sender, e);
            dataDateTimePicker.Text = DateTime.Today.ToShortDateString();
            refTextBox.Text = nomeTextBox.Text = localTextBox.Text = autorTextBox.Text = instTextBox.Text = obsTextBox.Text = "";
            // With altera false, btnmenu_Click goes straight home unless later edits set it back
            // to true.
            altera = false;

            sistemaDataGridView1.Visible = true;
            // All thirteen loop grids get the same fill mode in one chained assignment.
            laco1dataGridView.AutoSizeColumnsMode = laco2dataGridView.AutoSizeColumnsMode = laco3dataGridView.AutoSizeColumnsMode = laco4dataGridView.AutoSizeColumnsMode = laco5dataGridView.AutoSizeColumnsMode = laco6dataGridView.AutoSizeColumnsMode = laco7dataGridView.AutoSizeColumnsMode = laco8dataGridView.AutoSizeColumnsMode = laco9dataGridView.AutoSizeColumnsMode = laco10dataGridView.AutoSizeColumnsMode = laco11dataGridView.AutoSizeColumnsMode = laco12dataGridView.AutoSizeColumnsMode = laco13dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Indexing Columns[4] needs at least five columns in each grid, otherwise it throws
            // ArgumentOutOfRangeException. btnlacos_Click sets the fill mode but not this width.
            laco1dataGridView.Columns[4].Width = laco2dataGridView.Columns[4].Width = laco3dataGridView.Columns[4].Width = laco4dataGridView.Columns[4].Width = laco5dataGridView.Columns[4].Width = laco6dataGridView.Columns[4].Width = laco7dataGridView.Columns[4].Width = laco8dataGridView.Columns[4].Width = laco9dataGridView.Columns[4].Width = laco10dataGridView.Columns[4].Width = laco11dataGridView.Columns[4].Width = laco12dataGridView.Columns[4].Width = laco13dataGridView.Columns[4].Width = 160;
        }
        #endregion

        #region "Botão Criar Lacos"
        /// <summary>
        /// Loop mode reads no project data: workspace goes false and the project-only menu items
        /// are hidden.
        /// </summary>
        private void btnlacos_Click(object sender, EventArgs e)
        {
            workspace = false;
            editPriceToolStripMenuItem.Visible = false;
            budgetToolStripMenuItem.Visible = false;

            btnmenu.Visible = tabulador.Visible = pnlbotoes.Visible = true;
            sistemaDataGridView1.Visible = false;
            pnlstart.Visible = false;

            this.Text = titulo;

            tabulador.TabPages.Clear();
            // tabPage3 becomes the only page, so it sits at SelectedIndex 0 while this mode lasts.
            tabulador.TabPages.Add(tabPage3);

            // The order matters. Values are reset first, then iniciarsistema(true) runs, then the
            // detector list is built, and only then is paneldevices shown (see the comment below).
            iniciarvaloreszero();
            iniciarsistema(true);
            // Because workspace is now false, neither guard in btndetector_Click returns, so the
            // detector list is always built and laid out here.
            btndetector_Click(sender, e);

            //colocar o painel do loop só depois do iniciar sistema, que ele esconde o paneldevices
            paneldevices.Visible = true;

            // Only the four loop device buttons can be pressed in this mode.
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;

            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = true;
            btnmodule.Enabled = true;
            //comentario por defeito tem a frase esta, e o backup é igual

            manage_buttons(state_t.LOOP_TAB);

            // The chained assignment writes textos(136, lang) to txtcomentlaco.Text and gives
            // backup the same string.
            backup = txtcomentlaco.Text = textos(136, lang);

            sistemaDataGridView1.Visible = false;
            // Unlike btnsystem_Click, no column width is forced here.
            laco1dataGridView.AutoSizeColumnsMode = laco2dataGridView.AutoSizeColumnsMode = laco3dataGridView.AutoSizeColumnsMode = laco4dataGridView.AutoSizeColumnsMode = laco5dataGridView.AutoSizeColumnsMode = laco6dataGridView.AutoSizeColumnsMode = laco7dataGridView.AutoSizeColumnsMode = laco8dataGridView.AutoSizeColumnsMode = laco9dataGridView.AutoSizeColumnsMode = laco10dataGridView.AutoSizeColumnsMode = laco11dataGridView.AutoSizeColumnsMode = laco12dataGridView.AutoSizeColumnsMode = laco13dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region "Botão Menu"
        /// <summary>
        /// The path depends on the mode. In loop mode everything is reset at once. In project mode,
        /// pending changes (altera) trigger the choice from mensagem(0, ""): 0 writes and goes
        /// home, 1 goes home without writing, 2 stays put.
        /// </summary>
        private void btnmenu_Click(object sender, EventArgs e)
        {
            if (!workspace)
            {
                // Values are zeroed and tables cleared before the work area is hidden, so the
                // start panel opens on an empty state.
                iniciarvaloreszero();
                limpartabelas();

                //desaparecer o quadro
                btnmenu.Visible = tabulador.Visible = pnlbotoes.Visible = false;

                //système buttons
                btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
                // All nine device buttons end up disabled, matching the state of the start panel.
                btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;
                pnlstart.Visible = true;

                // altera is cleared so the next project session starts with no pending-change
                // prompt.
                altera = false;
            }
            else if (workspace)
            {
                if (altera == true)//avisar que foram feitas alterações
                {
                    // The returned choice is stored in mensage and compared against 0, 1 and 2
                    // below.
                    mensage = mensagem(0, "");
                    if (mensage == 0)
                    {
                        // When message(0) is shown the method ends with altera still true and the
                        // view unchanged, so the prompt appears again on the next press.
                        if (!panelmain) //Only save new panels or repetitors to sistema datatable if a main panel is present.
                        {
                            message(0);
                        }
                        else if (saveFileDialog1.FileName != "")
                        {
                            // A file name is already set, so escrever() runs without a dialog and
                            // navigation happens only afterwards.
                            escrever();
                            app_navigation(state_t.HOME);
                        }
                        else if (saveFileDialog1.FileName == "")
                        {
                            // The filter is set just before the dialog opens. If the user cancels,
                            // nothing is written and the app stays in the workspace.
                            saveFileDialog1.Filter = textos(109, lang);
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                escrever();
                                app_navigation(state_t.HOME);
                            }
                        }
                    }
                    else if (mensage == 1)
                    {
                        // Choice 1 leaves the pending changes unwritten and still navigates home.
                        app_navigation(state_t.HOME);
                    }
                    else if (mensage == 2)
                    {
                    }
                }
                else if (altera == false)
                {
                    // With no pending changes, no prompt is shown.
                    app_navigation(state_t.HOME);
                }
            }
        }
        /// <summary>
        /// The tooltip text is set again on each hover, so it follows the current lang value.
        /// </summary>
        private void btnmenu_MouseHover(object sender, System.EventArgs e)
        {
            toolTip1.SetToolTip(this.btnmenu, textos(111, lang));
        }
        #endregion

        #region "Botão Neutro Workspace"
        /// <summary>
        /// The guards let this run only in project mode with a tab other than index 0 or 2
        /// selected. With central at NONE it also does nothing.
        /// </summary>
        private void btnpainel_Click(object sender, EventArgs e)
        {
            //Support Devices mouse click prevention
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2)) { return; }
            // Together with the line above, this blocks every call made in loop mode, including
            // the replay from enable_loop_buttons.
            if (!workspace) { return; }   //Loop board manual unit selection prevention

            // The empty branch makes central == NONE a silent no-op: no colour change and no table
            // refill.
            if (central == central_type.NONE)
            { }
            else
            {
                //save internal most recent selection;
                last_inserted_device_type = botao_t.PAINEL;

                //Coloca a cor
                botao = 1;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btnpainel.ForeColor = Color.Blue;
                btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
                // loopDataSet.Painel is refilled with FillByJunoMain before colocarpainel is
                // called. btnrepeater_Click fills the same table with FillByJunoRep.
                painelTableAdapter.FillByJunoMain(this.loopDataSet.Painel);
                colocarpainel();
            }
        }
        /// <summary>
        /// This mirrors btnpainel_Click, but with botao 2, the REPETIDOR type, FillByJunoRep and
        /// colocarrepetidor.
        /// </summary>
        private void btnrepeater_Click(object sender, EventArgs e)
        {
            //Support Devices mouse click prevention
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2)) { return; }
            if (!workspace) { return; }   //Loop board manual unit selection prevention

            if (central == central_type.NONE)
            { }
            else
            {
                last_inserted_device_type = botao_t.REPETIDOR;

                //Coloca a cor
                botao = 2;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btnrepeater.ForeColor = Color.Blue;
                btnpainel.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
                // This fills the same Painel table that btnpainel_Click uses, replacing whatever
                // rows that handler loaded.
                painelTableAdapter.FillByJunoRep(this.loopDataSet.Painel);
                colocarrepetidor();
            }
        }
        /// <summary>
        /// Besides the tab and mode guards, an empty sistemaBindingSource stops the handler. After
        /// that, panelmain decides which branch fills the Interface table.
        /// </summary>
        private void btninterface_Click(object sender, EventArgs e)
        {
            //Support Devices mouse click prevention
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2)) { return; }
            if (!workspace) { return; }   //Loop board manual unit selection prevention
            if (sistemaBindingSource.Count == 0) { return; } //Project must be initialized before any device selection

            //the mainpanel interfaces are only added with an adventure mainpanel
            if (central != central_type.NONE && panelmain == true)
            {
                // In this branch the selected interface set depends on column 3 of
                // sistemaDataGridView's current row. When it equals mainpanel, FillByINTADV is
                // used, otherwise FillByInt.
                last_inserted_device_type = botao_t.INTERFACE;
                botao = 3;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btninterface.ForeColor = Color.Blue;
                btnpainel.ForeColor = btnrepeater.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

                //load the rigth interfaces
                if (sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() == mainpanel)
                    interfaceTableAdapter.FillByINTADV(this.loopDataSet.Interface);
                else if (sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() != mainpanel)
                    interfaceTableAdapter.FillByInt(this.loopDataSet.Interface);
                colocarinterface();
            }
            else if (central != central_type.NONE && panelmain == false)
            {
                // This branch always uses FillByInt and leaves last_inserted_device_type as it
                // was. enable_loop_buttons will therefore replay the earlier selection rather than
                // this one.
                botao = 3;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btninterface.ForeColor = Color.Blue;
                btnpainel.ForeColor = btnrepeater.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
                interfaceTableAdapter.FillByInt(this.loopDataSet.Interface);
                colocarinterface();
            }
        }
        /// <summary>
        /// Like the interface button, this needs a non-empty sistemaBindingSource. It refills no
        /// table and hands straight to colocarsirene.
        /// </summary>
        private void btnsirene_Click(object sender, EventArgs e)
        {
            //Support Devices mouse click prevention
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2)) { return; }
            if (!workspace) { return; }   //Loop board manual unit selection prevention
            if (sistemaBindingSource.Count == 0) { return; } //Project must be initialized before any device selection

            if (central == central_type.NONE)
            { }
            else
            {
                last_inserted_device_type = botao_t.SIRENES;
                botao = 4;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btnsirene.ForeColor = Color.Blue;
                btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
                colocarsirene();
            }
        }
        /// <summary>
        /// This is the same pattern with botao 5, the ACESSORIOS type and colocaracessorios.
        /// </summary>
        private void btnacessories_Click(object sender, EventArgs e)
        {
            //Support Devices mouse click prevention
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2)) { return; }
            if (!workspace) { return; }   //Loop board manual unit selection prevention
            if (sistemaBindingSource.Count == 0) { return; } //Project must be initialized before any device selection

            if (central == central_type.NONE)
            { }
            else
            {
                last_inserted_device_type = botao_t.ACESSORIOS;
                botao = 5;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btnacessories.ForeColor = Color.Blue;
                btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
                colocaracessorios();
            }
        }
        #endregion
        #region "Botão Neutro Loops"
        /// <summary>
        /// In project mode this runs only when tab index 0 or 1 is not selected. In loop mode both
        /// guards pass, which btnlacos_Click relies on.
        /// </summary>
        private void btndetector_Click(object sender, EventArgs e)
        {
            //Push back the app if you are not at the rigth state
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1)) { return; }
            // central == NONE blocks the handler only in project mode. In loop mode central is not
            // checked.
            if (central == central_type.NONE && workspace) { return; } //House Panel and Interface Workspace Device Selection Prevention

            //Configuração dos botões
            botao = 6;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = Color.Blue;
            //save internal most recent selection;
            last_inserted_device_type = botao_t.LOOPDETECTORS;

            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            // The filter below compares the id_grupo column with this localized string, so only
            // rows whose group text equals textos(93, lang) in the current language are listed.
            grupo = textos(93, lang);

            lstequipment.Items.Clear();
            // Rows are read from loopDataSet.Dispositivos by position, and the loop bound is
            // dispositivosBindingSource.Count.
            for (int i = 0; i < dispositivosBindingSource.Count; i++)
            {
                DataRow recordRow1 = loopDataSet.Dispositivos.Rows[i];
                if (recordRow1[index_bd.Dispositivo_id_grupo].ToString() == grupo)
                    lstequipment.Items.Add(recordRow1[index_bd.Dispositivo_id_nome].ToString());
            }
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;

                // Each item gets 18 px of height, capped at 198 px with a permanent scrollbar. For
                // example, 5 items give 90 px, while 12 items would need 216 px and are capped at
                // 198.
                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                // With no matching rows the list collapses to height 0, so the next buttons sit
                // right under the detector button.
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // Buttons are 20 px apart, and the list is inserted after the pressed button. For
            // example, with lstlocal 90 the callpoint button moves to y 110, sounder to 130 and
            // module to 150.
            btndetector.Location = new Point(0, 0);
            lstequipment.Location = new Point(2, 20);
            lstequipment.Size = new Size(158, lstlocal);
            btncallpoint.Location = new Point(0, (20 + lstlocal));
            btnsounder.Location = new Point(0, (40 + lstlocal));
            btnmodule.Location = new Point(0, (60 + lstlocal));
        }
        /// <summary>
        /// Same guards and list building as btndetector_Click, but filtered by textos(94, lang)
        /// with the list opened under the second button.
        /// </summary>
        private void btncallpoint_Click(object sender, EventArgs e)
        {
            //Push back the app if you are not at the rigth state
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1)) { return; }
            if (central == central_type.NONE && workspace) { return; } //House Panel and Interface Workspace Device Selection Prevention

            botao = 7;
            last_inserted_device_type = botao_t.LOOPCALLPOINT;

            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            // The group string must match the id_grupo text in Dispositivos exactly, or the list
            // stays empty and collapses to 0 px.
            grupo = textos(94, lang);

            btncallpoint.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

            lstequipment.Items.Clear();
            for (int i = 0; i < dispositivosBindingSource.Count; i++)
            {
                DataRow recordRow1 = loopDataSet.Dispositivos.Rows[i];
                if (recordRow1[index_bd.Dispositivo_id_grupo].ToString() == grupo)
                {
                    lstequipment.Items.Add(recordRow1[index_bd.Dispositivo_id_nome].ToString());
                }
            }

            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;

                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // Detector and callpoint stay at 0 and 20 and the list starts at 40. For example, with
            // lstlocal 54 (3 items) sounder goes to 94 and module to 114.
            btndetector.Location = new Point(0, 0);
            btncallpoint.Location = new Point(0, 20);
            lstequipment.Location = new Point(2, 40);
            lstequipment.Size = new Size(158, lstlocal);
            btnsounder.Location = new Point(0, 40 + lstlocal);
            btnmodule.Location = new Point(0, (60 + lstlocal));
        }
        /// <summary>
        /// Same pattern with group textos(95, lang) and the list opened under the third button.
        /// </summary>
        private void btnsounder_Click(object sender, EventArgs e)
        {
            //Push back the app if you are not at the rigth state
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1)) { return; }
            if (central == central_type.NONE && workspace) { return; } //House Panel and Interface Workspace Device Selection Prevention
            botao = 8;
            last_inserted_device_type = botao_t.LOOPSOUNDER;

            lblmaxdispo.Visible = txtmaxdispo.Visible = true;

            btnsounder.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

            grupo = textos(95, lang);

            lstequipment.Items.Clear();
            for (int i = 0; i < dispositivosBindingSource.Count; i++)
            {
                DataRow recordRow1 = loopDataSet.Dispositivos.Rows[i];
                if (recordRow1[index_bd.Dispositivo_id_grupo].ToString() == grupo)
                    lstequipment.Items.Add(recordRow1[index_bd.Dispositivo_id_nome].ToString());
            }
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;

                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // The list starts at y 60 under the sounder button, and module follows at 60 +
            // lstlocal. An empty list leaves module at 60.
            btndetector.Location = new Point(0, 0);
            btncallpoint.Location = new Point(0, 20);
            btnsounder.Location = new Point(0, 40);
            lstequipment.Location = new Point(2, 60);
            lstequipment.Size = new Size(158, lstlocal);
            btnmodule.Location = new Point(0, (60 + lstlocal));
        }
        /// <summary>
        /// Unlike the other three loop handlers, rows must match both the group textos(96, lang)
        /// and the connection value device_connetion[1].
        /// </summary>
        private void btnmodule_Click(object sender, EventArgs e)
        {
            //Push back the app if you are not at the rigth state
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1)) { return; }
            if (central == central_type.NONE && workspace) { return; } //House Panel and Interface Workspace Device Selection Prevention

            botao = 9;
            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            last_inserted_device_type = botao_t.LOOPMODULES;

            grupo = textos(96, lang);
            btnmodule.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = SystemColors.ControlText;

            lstequipment.Items.Clear();
            for (int i = 0; i < dispositivosBindingSource.Count; i++)
            {
                DataRow recordRow1 = loopDataSet.Dispositivos.Rows[i];
                // Both conditions compare the column values' ToString() results, so a row with a
                // different connection string is left out even when its group matches.
                if (recordRow1[index_bd.Dispositivo_id_grupo].ToString() == grupo && recordRow1[index_bd.Dispositivo_connection].ToString() == device_connetion[1])
                {
                    lstequipment.Items.Add(recordRow1[index_bd.Dispositivo_id_nome].ToString());
                }
            }
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;

                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // All four loop buttons stay at fixed y 0, 20, 40 and 60, and the list opens last at y
            // 80. Nothing below it needs to move.
            btndetector.Location = new Point(0, 0);
            btncallpoint.Location = new Point(0, 20);
            btnsounder.Location = new Point(0, 40);
            btnmodule.Location = new Point(0, 60);

            lstequipment.Location = new Point(2, 80);
            lstequipment.Size = new Size(158, lstlocal);
        }
        #endregion
        //Funções auxiliares aos Botões
        private void disable_loop_buttons()
        {
            // The first item is selected, if there is one, before everything is disabled and the
            // list is collapsed below.
            if (lstequipment.Items.Count > 0) lstequipment.SelectedIndex = 0;
            // All nine device buttons are disabled in one chained assignment, in both modes.
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;

            lstequipment.ScrollAlwaysVisible = false;

            //BUTTONS POSITIONS INIT and VALUES clear
            lstequipment.Location = new Point(2, 120);
            // A height of 0 hides the list's items while it stays at y 120.
            lstequipment.Size = new Size(158, 0);

            // The nine buttons go back to a single stack 20 px apart: the five project buttons
            // from 0 to 80, then the four loop buttons from 100 to 160.
            btnpainel.Location = new Point(0, 0);
            btnrepeater.Location = new Point(0, 20);
            btninterface.Location = new Point(0, 40);
            btnsirene.Location = new Point(0, 60);
            btnacessories.Location = new Point(0, 80);
            btndetector.Location = new Point(0, 100);
            btncallpoint.Location = new Point(0, 120);
            btnsounder.Location = new Point(0, 140);
            btnmodule.Location = new Point(0, 160);

            // paneldevices is hidden last. enable_loop_buttons makes it visible again after its
            // replay.
            paneldevices.Visible = false;
        }
        private void enable_loop_buttons()
        {
            // Only the loop buttons are enabled, whichever mode is active.
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = true;

            // The last selection is replayed by calling its handler with this and a new EventArgs,
            // so that handler's guards apply again. For example, a LOOPDETECTORS value in project
            // mode with tab 0 selected returns without rebuilding the list. A value with no case
            // here calls nothing.
            switch (last_inserted_device_type)
            {
                case botao_t.PAINEL:
                    btnpainel_Click(this, new EventArgs());
                break;
                case botao_t.REPETIDOR:
                    btnrepeater_Click(this, new EventArgs());
                break;
                case botao_t.INTERFACE:
                    btninterface_Click(this, new EventArgs());
                break;
                case botao_t.SIRENES:
                    btnsirene_Click(this, new EventArgs());
                break;
                case botao_t.ACESSORIOS:
                    btnacessories_Click(this, new EventArgs());
                break;
                case botao_t.LOOPDETECTORS:
                    btndetector_Click(this, new EventArgs());
                break;
                case botao_t.LOOPCALLPOINT:
                    btncallpoint_Click(this, new EventArgs());
                break;
                case botao_t.LOOPSOUNDER:
                    btnsounder_Click(this, new EventArgs());
                break;
                case botao_t.LOOPMODULES:
                    btnmodule_Click(this, new EventArgs());
                break;
            }

            // The panel is shown after the replay, so any layout the handler applied is already in
            // place when it appears.
            paneldevices.Visible = true;
        }
        private void lstequipment_MouseHover(object sender, EventArgs e)
        {
            // In project mode with tab index 0 selected the tooltip is cleared. Otherwise it shows
            // textos(112, lang).
            if (workspace && tabulador.SelectedIndex == 0)
                toolTip1.SetToolTip(this.lstequipment, "");
            else
                toolTip1.SetToolTip(this.lstequipment, textos(112, lang));
        }
        #endregion
    }
}
