/*
 * Drives the project-details fields, tab switching, the choice of central, and the equipment side
 * panel of the main form. The text handlers cap field lengths and set altera, the unsaved-changes
 * flag. Switching tabs sets which equipment buttons are enabled, hides the first grid columns and
 * filters the child binding sources to the system id held in siscol0linha. The colocar* methods
 * fill lstequipment from one dataset table and stack the five equipment buttons around it, and
 * botao records which list is open. The inserir* methods copy the selected Painel catalog row into
 * Sistema, adding up loops in numlacostotal and advancing the next system id in insiscol.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
namespace Loop_Calculator {
    public partial class Main : Form {
        /// <summary>
        /// Reassigning Text raises TextChanged again, so the second pass finds the text within the
        /// cap and still marks the project as changed. The caret goes back to the end, where the
        /// next key is typed.
        /// </summary>
        private void refTextBox_TextChanged(object sender, EventArgs e) {
            if (refTextBox.Text.Length > 18) {
                refTextBox.Text = refTextBox.Text.Substring(0, 18);
                refTextBox.SelectionStart = 18;
            }
            altera = true;
        }

        /// <summary>
        /// Same capping pattern as the reference box, with a 70-character limit: pasting 75
        /// characters keeps the first 70 and puts the caret at position 70.
        /// </summary>
        private void nomeTextBox_TextChanged(object sender, EventArgs e) {
            if (nomeTextBox.Text.Length > 70) {
                nomeTextBox.Text = nomeTextBox.Text.Substring(0, 70);
                nomeTextBox.SelectionStart = 70;
            }
            altera = true;
        }

        /// <summary>
        /// A date has no length to cap, so any change only marks the project as changed.
        /// </summary>
        private void dataDateTimePicker_ValueChanged(object sender, EventArgs e) {
            altera = true;
        }

        /// <summary>
        /// Caps the location text at 70 characters and moves the caret to the end after cutting.
        /// </summary>
        private void localTextBox_TextChanged(object sender, EventArgs e) {
            if (localTextBox.Text.Length > 70) {
                localTextBox.Text = localTextBox.Text.Substring(0, 70);
                localTextBox.SelectionStart = 70;
            }
            altera = true;
        }

        /// <summary>
        /// Caps the author text at 70 characters; the reassignment raises this handler again with
        /// text that is now within the cap.
        /// </summary>
        private void autorTextBox_TextChanged(object sender, EventArgs e) {
            if (autorTextBox.Text.Length > 70) {
                autorTextBox.Text = autorTextBox.Text.Substring(0, 70);
                autorTextBox.SelectionStart = 70;
            }
            altera = true;
        }

        /// <summary>
        /// Caps this field at 70 characters, the same limit as name, location and author.
        /// </summary>
        private void instTextBox_TextChanged(object sender, EventArgs e) {
            if (instTextBox.Text.Length > 70) {
                instTextBox.Text = instTextBox.Text.Substring(0, 70);
                instTextBox.SelectionStart = 70;
            }
            altera = true;
        }

        /// <summary>
        /// Caps the notes at 536870910 characters; unlike the other handlers, it leaves the caret
        /// where it is after cutting.
        /// </summary>
        private void obsTextBox_TextChanged(object sender, EventArgs e) {
            if (obsTextBox.Text.Length > 536870910)
                obsTextBox.Text = obsTextBox.Text.Substring(0, 536870910);
            altera = true;
        }

        /// <summary>
        /// Tab 0 only swaps the toolbar state. Tabs 1 and 2 are set up only once a central is
        /// chosen (central != 0), and tab 2 also needs at least one Sistema row. In any other case
        /// nothing changes.
        /// </summary>
        private void tabulador_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.tabulador.SelectedIndex == 0)
                this.manage_buttons(Main.state_t.PROJECT_TAB);
            else if (central != 0 && this.tabulador.SelectedIndex == 1 && this.sistemaBindingSource.Count == 0) {
                // altera is saved in altera1 and restored at the end of the branch, so whatever
                // the calls below do to the flag, switching tabs leaves the unsaved-changes state
                // as it was.
                altera1 = altera;
                this.paneldevices.Visible = true;
                this.btnpainel.Enabled = true;
                // With no Sistema rows, btnpainel is the only equipment button left enabled; every
                // system and loop device button is disabled.
                this.btninterface.Enabled = this.btnsirene.Enabled = this.btndetector.Enabled = this.btncallpoint.Enabled = this.btnsounder.Enabled = this.btnmodule.Enabled = false;
                this.btnpainel_Click(sender, e);
                this.manage_buttons(Main.state_t.SYSTEM_TAB);
                // The grids are bound, so their first columns exist and are hidden each time the
                // tab opens.
                this.sistemaDataGridView.Columns[0].Visible = this.sistemaDataGridView.Columns[1].Visible = false;
                this.sistemaInterfaceDataGridView.Columns[0].Visible = false;
                this.sirenesDataGridView.Columns[0].Visible = false;
                altera = altera1;
            } else if (central != 0 && this.tabulador.SelectedIndex == 1 && this.sistemaBindingSource.Count > 0) {
                altera1 = altera;
                // Clears any filter left on Sistema so the grid shows every system row before row
                // 0 is read.
                this.sistemaBindingSource.RemoveFilter();
                this.paneldevices.Visible = true;
                // System-level equipment buttons are enabled and loop device buttons disabled; the
                // loop tab does the reverse.
                this.btnpainel.Enabled = this.btnrepeater.Enabled = this.btninterface.Enabled = this.btnsirene.Enabled = this.btnacessories.Enabled = true;
                this.btndetector.Enabled = this.btncallpoint.Enabled = this.btnsounder.Enabled = this.btnmodule.Enabled = false;
                this.manage_buttons(Main.state_t.SYSTEM_TAB);
                this.btnpainel_Click(sender, e);
                this.sistemaDataGridView.Columns[0].Visible = this.sistemaDataGridView.Columns[1].Visible = false;
                this.sistemaInterfaceDataGridView.Columns[0].Visible = false;
                this.sirenesDataGridView.Columns[0].Visible = false;
                // Focuses the grid so CurrentRow is set before row 0 is styled and read.
                this.sistemaDataGridView.Select();
                // Row 0 is styled from panelmain: gray and editable when true; red, read-only and
                // carrying the error text from textos(187) when false.
                if (panelmain) {
                    this.sistemaDataGridView.CurrentRow.Selected = false;
                    this.sistemaDataGridView[3, 0].Selected = true;
                    this.sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.LightGray };
                    this.sistemaDataGridView.Rows[0].ErrorText = "";
                    this.sistemaDataGridView.Rows[0].ReadOnly = false;
                } else if (!panelmain) {
                    this.sistemaDataGridView.CurrentRow.Selected = false;
                    this.sistemaDataGridView[3, 0].Selected = true;
                    this.sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.Red };
                    this.sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                    this.sistemaDataGridView.Rows[0].ReadOnly = true;
                }
                // Column 0 of the current row is the system id used in the three filters below;
                // for example, an id of 3 gives the filter "idsistema=3".
                siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                this.sistemaInterfaceBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                this.sirenesBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                this.acessoriosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
                // versirenes runs only after the sirens, interfaces and accessories sources are
                // filtered to the current system.
                versirenes();
                altera = altera1;
            } else if (central != 0 && this.tabulador.SelectedIndex == 2 && this.sistemaBindingSource.Count > 0) {
                altera1 = altera;
                // The loop tab always opens on system id 1 and on the panel named in row 0 of
                // Sistema, which becomes the current row of both system grids.
                siscol0linha = 1;
                painel = loopDataSet.Sistema.Rows[0][index_bd.Sistema_nome_painel].ToString();
                // Looks for the first row of the second system grid whose column 3 equals the
                // panel name. If none matches, the binding position and selection stay as they
                // were.
                for (int i = 0; i < this.sistemaBindingSource.Count; i++) {
                    if (sistemaDataGridView1[3, i].Value.ToString() == painel) {
                        this.sistemaBindingSource.Position = i;
                        this.sistemaDataGridView1[3, i].Selected = true;
                        break;
                    }
                }
                this.paneldevices.Visible = true;
                // The loop tab inverts the button set of the system tab: system equipment buttons
                // are disabled and the four loop device buttons enabled.
                this.btnpainel.Enabled = this.btnrepeater.Enabled = this.btninterface.Enabled = this.btnsirene.Enabled = this.btnacessories.Enabled = false;
                this.btndetector.Enabled = this.btncallpoint.Enabled = this.btnsounder.Enabled = this.btnmodule.Enabled = true;
                this.manage_buttons(Main.state_t.LOOP_TAB);
                this.btndetector_Click(sender, e);
                this.sistemaDataGridView1.Columns[0].Visible = false;
                this.laco1dataGridView.Columns[0].Visible = false;
                this.laco2dataGridView.Columns[0].Visible = false;
                this.laco3dataGridView.Columns[0].Visible = false;
                this.laco4dataGridView.Columns[0].Visible = false;
                this.laco5dataGridView.Columns[0].Visible = false;
                this.laco6dataGridView.Columns[0].Visible = false;
                this.laco7dataGridView.Columns[0].Visible = false;
                this.laco8dataGridView.Columns[0].Visible = false;
                this.laco9dataGridView.Columns[0].Visible = false;
                this.laco10dataGridView.Columns[0].Visible = false;
                this.laco11dataGridView.Columns[0].Visible = false;
                this.laco12dataGridView.Columns[0].Visible = false;
                this.laco13dataGridView.Columns[0].Visible = false;
                // The loop tabs are built from the loop count of the Painel row whose name
                // matches; if no row matches, colocarlacos is not called.
                foreach (DataRow row in this.loopDataSet.Painel.Rows) {
                    if (row[index_bd.Painel_nome].ToString() == painel) {
                        colocarlacos(Convert.ToInt16(row[index_bd.Painel_numlacos]));
                        break;
                    }
                }
                // The first loop tab is selected and Laco is filtered to loop 1 of system 1, which
                // gives the filter "numlaco='1' AND idsistema=1".
                this.tabLacos.SelectedIndex = 0;
                this.lacosBindingSource.Filter = "numlaco='1' AND idsistema=" + siscol0linha.ToString();
                // With no Laco row for loop 1 yet, defaults are shown: section index 4 or 5
                // according to the checked radio button, a length of 2000, disabled loop panels
                // and the text from textos(136).
                if (this.lacosBindingSource.Count == 0) {
                    if (rdButtom1.Checked)
                        this.cmbseccao.SelectedIndex = 4;
                    else if (rdButtom2.Checked)
                        cmbseccao.SelectedIndex = 5;
                    this.lblcomp.Text = "2000";
                    this.pnlloopinfo.Enabled = this.panelres.Enabled = false;
                    // The chained assignment gives backup and the comment box the same text.
                    this.backup = this.txtcomentlaco.Text = textos(136, lang);
                    imgright.Visible = true;
                    imgwrong.Visible = false;
                } else if (this.lacosBindingSource.Count > 0) {
                    this.pnlloopinfo.Enabled = this.panelres.Enabled = true;
                    foreach (DataRow row in loopDataSet.Laco.Rows) {
                        if (Convert.ToInt32(row[index_bd.Laco_id_sistema]) == siscol0linha && Convert.ToInt16(row[index_bd.Laco_numlaco]) == 1) {
                            // The stored section goes through float and back to text with the
                            // current culture, so it can match the combo item text; for example,
                            // 1.50 becomes "1.5".
                            this.cmbseccao.SelectedItem = Convert.ToSingle(row[index_bd.Laco_seccao]).ToString();
                            lblcomp.Text = Convert.ToInt16(row[index_bd.Laco_comp]).ToString();
                            break;
                        }
                    }
                    // 0 is the same index as the loop tab selected above.
                    verdispositivos(0);
                    this.laco1dataGridView.Select();
                }
                altera = altera1;
            }
        }

        /// <summary>
        /// Choosing this central from central 0 sets central to 2 at once. When central is already
        /// 1, the user is asked first and may keep or drop the current project. Clicking the radio
        /// while it ends up unchecked re-checks it whenever a central is set.
        /// </summary>
        private void rdbjuno_Click(object sender, EventArgs e) {
            if (this.rdbjuno.Checked) {
                if (central == 0) {
                    // Because central becomes 2 here, the central == 1 block further down is
                    // skipped on the same click.
                    central = 2;
                    // The system tab page is added back and selected before the menu handler runs.
                    this.tabulador.TabPages.Add(tabPage2);
                    iniciarvaloreszero();
                    iniciarsistema(false);
                    this.tabulador.SelectedIndex = 1;
                    this.paneldevices.Visible = true;
                    fileToolStripMenuItem1_Click(sender, e);
                    altera = true;
                    this.manage_buttons(Main.state_t.SYSTEM_TAB);
                    // After the first choice the radio is hidden.
                    this.rdbjuno.Hide();
                }
                if (central == 1) {
                    // With no unsaved changes, a result of 0 from mensagem(4) starts an empty
                    // project for central 2 and a result of 1 unchecks the radio.
                    if (altera == false) {
                        mensage = mensagem(4, "");
                        if (mensage == 0) {
                            // Clearing both dialog file names makes the next save ask for a file
                            // again.
                            this.Text = textos(108, lang) + ": " + titulo;
                            openFileDialog1.FileName = saveFileDialog1.FileName = "";
                            central = 2;
                            // A third tab is removed when present, so only the project and system
                            // tabs remain after the reset.
                            if (this.tabulador.TabCount == 3)
                                this.tabulador.TabPages.RemoveAt(2);
                            // Values are zeroed and tables cleared before iniciarsistema builds
                            // the new system.
                            iniciarvaloreszero();
                            limpartabelas();
                            iniciarsistema(false);
                            this.tabulador.SelectedIndex = 1;
                            this.fileToolStripMenuItem1_Click(sender, e);
                            altera = true;
                        } else if (mensage == 1) {
                            this.rdbjuno.Checked = false;
                        }
                    } else if (altera == true) {
                        if (saveFileDialog1.FileName != "") {
                            mensage = mensagem(0, "");
                            if (mensage == 0) {
                                // Saving is refused when panelmain is false: message(0) is shown
                                // and the radio is unchecked.
                                if (!panelmain) {
                                    message(0);
                                    this.rdbjuno.Checked = false;
                                } else {
                                    // escrever writes to the file already named, and only then is
                                    // the project reset; this branch passes true to
                                    // iniciarsistema.
                                    escrever();
                                    this.Text = textos(108, lang) + ": " + titulo;
                                    openFileDialog1.FileName = saveFileDialog1.FileName = "";
                                    central = 2;
                                    if (this.tabulador.TabCount == 3)
                                        this.tabulador.TabPages.RemoveAt(2);
                                    iniciarvaloreszero();
                                    limpartabelas();
                                    iniciarsistema(true);
                                    this.tabulador.SelectedIndex = 1;
                                    this.fileToolStripMenuItem1_Click(sender, e);
                                    altera = true;
                                }
                            } else if (mensage == 1) {
                                this.Text = textos(108, lang) + ": " + titulo;
                                openFileDialog1.FileName = saveFileDialog1.FileName = "";
                                central = 2;
                                if (this.tabulador.TabCount == 3)
                                    this.tabulador.TabPages.RemoveAt(2);
                                iniciarvaloreszero();
                                limpartabelas();
                                iniciarsistema(false);
                                this.tabulador.SelectedIndex = 1;
                                this.fileToolStripMenuItem1_Click(sender, e);
                                altera = true;
                            } else if (mensage == 2) {
                                this.rdbjuno.Checked = false;
                            }
                        } else if (saveFileDialog1.FileName == "") {
                            mensage = mensagem(0, "");
                            if (mensage == 0) {
                                if (!panelmain) {
                                    message(0);
                                    this.rdbjuno.Checked = false;
                                } else {
                                    // The dialog filter text comes from textos(109) in the current
                                    // language.
                                    saveFileDialog1.Filter = textos(109, lang);
                                    DialogResult resposta = saveFileDialog1.ShowDialog();
                                    if (resposta == DialogResult.Cancel) {
                                        this.rdbjuno.Checked = false;
                                    } else if (resposta == DialogResult.OK) {
                                        escrever();
                                        this.Text = textos(108, lang) + ": " + titulo;
                                        openFileDialog1.FileName = saveFileDialog1.FileName = "";
                                        central = 2;
                                        if (this.tabulador.TabCount == 3)
                                            this.tabulador.TabPages.RemoveAt(2);
                                        iniciarvaloreszero();
                                        limpartabelas();
                                        iniciarsistema(true);
                                        this.tabulador.SelectedIndex = 1;
                                        this.fileToolStripMenuItem1_Click(sender, e);
                                        altera = true;
                                    }
                                }
                            } else if (mensage == 1) {
                                // saveFileDialog1.FileName is already empty in this branch, so the
                                // project is reset without saving and without clearing file names.
                                this.rdbjuno.Checked = true;
                                central = 2;
                                if (this.tabulador.TabCount == 3)
                                    this.tabulador.TabPages.RemoveAt(2);
                                iniciarvaloreszero();
                                limpartabelas();
                                iniciarsistema(false);
                                this.tabulador.SelectedIndex = 1;
                                this.fileToolStripMenuItem1_Click(sender, e);
                                altera = true;
                            } else if (mensage == 2) {
                                this.rdbjuno.Checked = false;
                            }
                        }
                    }
                }
            } else if (!this.rdbjuno.Checked) {
                if (central == 0) {
                } else if (central != 0) this.rdbjuno.Checked = true;
            }
        }

        /// <summary>
        /// The panel list opens directly under btnpainel. It gets 18 pixels per item up to 198
        /// pixels, and a scrollbar appears above that. For example, 4 panels give 72 pixels, so
        /// btnrepeater sits at y 92, btninterface at 112, btnsirene at 132 and btnacessories at
        /// 152.
        /// </summary>
        private void colocarpainel() {
            botao = 1;
            this.lstequipment.Items.Clear();
            // The open category's button turns blue and the other four return to the default text
            // color.
            this.btnpainel.ForeColor = Color.Blue;
            this.btnacessories.ForeColor = this.btnsirene.ForeColor = this.btninterface.ForeColor = this.btnrepeater.ForeColor = SystemColors.ControlText;
            foreach (DataRow row in this.loopDataSet.Painel.Rows) {
                lstequipment.Items.Add(row[index_bd.Painel_nome].ToString());
            }
            if (lstequipment.Items.Count > 0) {
                this.lstequipment.SelectedIndex = 0;
                btnlocal = this.lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                // The cap is reached from 12 items on: 12 × 18 = 216, which is cut to 198 with the
                // scrollbar always shown.
                if (lstlocal > 198) {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            } else {
                // With an empty list the height is 0, and the buttons below move up to 20-pixel
                // steps.
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            lstequipment.Location = new Point(2, 20);
            lstequipment.Size = new Size(157, lstlocal);
            this.btnpainel.Location = new Point(0, 0);
            this.btnrepeater.Location = new Point(0, 20 + lstlocal);
            this.btninterface.Location = new Point(0, 40 + lstlocal);
            this.btnsirene.Location = new Point(0, 60 + lstlocal);
            this.btnacessories.Location = new Point(0, 80 + lstlocal);
            // Painel is refilled from its table adapter only after its names have been copied into
            // the list.
            this.painelTableAdapter.Fill(loopDataSet.Painel);
        }

        /// <summary>
        /// Sets botao to 2 and, like the panel list, lists the names from Painel, placed under
        /// btnrepeater at y 40. With 3 items the list is 54 pixels high, so btninterface sits at y
        /// 94.
        /// </summary>
        private void colocarrepetidor() {
            botao = 2;
            this.lstequipment.Items.Clear();
            this.btnrepeater.ForeColor = Color.Blue;
            this.btnacessories.ForeColor = this.btnsirene.ForeColor = this.btninterface.ForeColor = this.btnpainel.ForeColor = SystemColors.ControlText;
            foreach (DataRow row in this.loopDataSet.Painel.Rows) {
                lstequipment.Items.Add(row[index_bd.Painel_nome].ToString());
            }
            if (lstequipment.Items.Count > 0) {
                this.lstequipment.SelectedIndex = 0;
                btnlocal = this.lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198) {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            } else {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            // The list starts 20 pixels lower than the panel list because btnrepeater stays above
            // it at y 20.
            lstequipment.Location = new Point(2, 40);
            lstequipment.Size = new Size(157, lstlocal);
            this.btnpainel.Location = new Point(0, 0);
            this.btnrepeater.Location = new Point(0, 20);
            this.btninterface.Location = new Point(0, 40 + lstlocal);
            this.btnsirene.Location = new Point(0, 60 + lstlocal);
            this.btnacessories.Location = new Point(0, 80 + lstlocal);
            this.painelTableAdapter.Fill(loopDataSet.Painel);
        }

        /// <summary>
        /// Sets botao to 3 and lists Interface names under btninterface at y 60. btnsirene and
        /// btnacessories are pushed down by the list height, and no table is refilled afterward.
        /// </summary>
        private void colocarinterface() {
            botao = 3;
            this.lstequipment.Items.Clear();
            this.btninterface.ForeColor = Color.Blue;
            this.btnacessories.ForeColor = this.btnsirene.ForeColor = this.btnrepeater.ForeColor = this.btnpainel.ForeColor = SystemColors.ControlText;
            foreach (DataRow row in this.loopDataSet.Interface.Rows) {
                lstequipment.Items.Add(row[index_bd.Interface_nome].ToString());
            }
            if (lstequipment.Items.Count > 0) {
                this.lstequipment.SelectedIndex = 0;
                btnlocal = this.lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198) {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            } else {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            lstequipment.Location = new Point(2, 60);
            lstequipment.Size = new Size(158, lstlocal);
            this.btnpainel.Location = new Point(0, 0);
            this.btnrepeater.Location = new Point(0, 20);
            this.btninterface.Location = new Point(0, 40);
            this.btnsirene.Location = new Point(0, 60 + lstlocal);
            this.btnacessories.Location = new Point(0, 80 + lstlocal);
        }

        /// <summary>
        /// Sets botao to 4 and lists SirenesConv names under btnsirene at y 80; only btnacessories
        /// moves below the list.
        /// </summary>
        private void colocarsirene() {
            botao = 4;
            this.lstequipment.Items.Clear();
            this.btnsirene.ForeColor = Color.Blue;
            this.btnacessories.ForeColor = this.btninterface.ForeColor = this.btnrepeater.ForeColor = this.btnpainel.ForeColor = SystemColors.ControlText;
            foreach (DataRow row in this.loopDataSet.SirenesConv.Rows) {
                lstequipment.Items.Add(row[index_bd.SirenesConv_nome].ToString());
            }
            if (lstequipment.Items.Count > 0) {
                this.lstequipment.SelectedIndex = 0;
                btnlocal = this.lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198) {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            } else {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            lstequipment.Location = new Point(2, 80);
            lstequipment.Size = new Size(158, lstlocal);
            this.btnpainel.Location = new Point(0, 0);
            this.btnrepeater.Location = new Point(0, 20);
            this.btninterface.Location = new Point(0, 40);
            this.btnsirene.Location = new Point(0, 60);
            this.btnacessories.Location = new Point(0, 80 + lstlocal);
        }

        /// <summary>
        /// Sets botao to 5 and lists the Dispositivos whose group and connection both match. The
        /// list is placed at y 100 under btnacessories, which is the last button, so all five
        /// buttons keep fixed places.
        /// </summary>
        private void colocaracessorios() {
            botao = 5;
            this.lstequipment.Items.Clear();
            this.btnacessories.ForeColor = Color.Blue;
            this.btnsirene.ForeColor = this.btninterface.ForeColor = this.btnrepeater.ForeColor = this.btnpainel.ForeColor = SystemColors.ControlText;
            // The group is compared with the text of textos(96) in the current language, so a row
            // is listed only when its stored group equals that text exactly.
            grupo = textos(96, lang);
            foreach (DataRow row in this.loopDataSet.Dispositivos.Rows) {
                // Only rows whose connection equals the first entry of device_connetion are
                // listed.
                if (row[index_bd.Dispositivo_id_grupo].ToString() == grupo && row[index_bd.Dispositivo_connection].ToString() == device_connetion[0])
                    lstequipment.Items.Add(row[index_bd.Dispositivo_id_nome].ToString());
            }
            if (lstequipment.Items.Count > 0) {
                this.lstequipment.SelectedIndex = 0;
                btnlocal = this.lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;
                if (lstlocal > 198) {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            } else {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            lstequipment.Location = new Point(2, 100);
            lstequipment.Size = new Size(158, lstlocal);
            this.btnpainel.Location = new Point(0, 0);
            this.btnrepeater.Location = new Point(0, 20);
            this.btninterface.Location = new Point(0, 40);
            this.btnsirene.Location = new Point(0, 60);
            this.btnacessories.Location = new Point(0, 80);
        }

        /// <summary>
        /// Records the inserted type and writes the selected panel into Sistema only while
        /// panelmain is false. With more than one Sistema row, the first row is overwritten in
        /// place; with none, a new row is added. In both cases the panel's loops are added to
        /// numlacostotal, and insiscol is incremented even if no Painel name matched.
        /// </summary>
        private void inserirpainel() {
            last_inserted_device_type = Main.botao_t.PAINEL;
            if (!panelmain) {
                if (this.sistemaBindingSource.Count > 1) {
                    foreach (DataRow row in loopDataSet.Painel.Rows) {
                        if (row[index_bd.Painel_nome].ToString() == this.lstequipment.SelectedItem.ToString()) {
                            // Sistema.Rows[0] is the first row of the table; it is overwritten
                            // field by field rather than replaced.
                            DataRow esteregisto = loopDataSet.Sistema.Rows[0];
                            esteregisto[index_bd.Sistema_id_sistema] = 1;
                            esteregisto[index_bd.Sistema_id_projecto] = 0;
                            esteregisto[index_bd.Sistema_id_ref] = 0;
                            esteregisto[index_bd.Sistema_nome_painel] = this.lstequipment.SelectedItem.ToString();
                            esteregisto[index_bd.Sistema_iquis_painel] = Convert.ToSingle(row[index_bd.Painel_iquis]);
                            esteregisto[index_bd.Sistema_ialarm_painel] = Convert.ToSingle(row[index_bd.Painel_ialarm]);
                            esteregisto[index_bd.Sistema_panel_aux] = 0;
                            // Defaults for the first system are 24 and 30 in the two time columns;
                            // repeaters copy them later.
                            esteregisto[index_bd.Sistema_time_manut] = 24;
                            esteregisto[index_bd.Sistema_time_alarm] = 30;
                            esteregisto[index_bd.Sistema_bat] = 0;
                            esteregisto[index_bd.Sistema_result_psu] = false;
                            esteregisto[index_bd.Sistema_result_sounder] = false;
                            esteregisto[index_bd.Sistema_result_acessory] = false;
                            esteregisto[index_bd.Sistema_id_painel] = Convert.ToSingle(row[index_bd.Painel_id_painel]);
                            // The label always shows two digits: a total of 7 shows as "07" and 12
                            // as "12".
                            numlacostotal += Convert.ToInt16(row[index_bd.Painel_numlacos]);
                            if (numlacostotal < 10)
                                lbltotalacos.Text = "0" + numlacostotal.ToString();
                            else lbltotalacos.Text = numlacostotal.ToString();
                            break;
                        }
                    }
                    // insiscol is advanced after the first system takes id 1, so the next repeater
                    // gets the following id.
                    insiscol++;
                    // Grid row 0 is selected and given the gray, error-free style used when a main
                    // panel is present.
                    sistemaDataGridView.CurrentRow.Selected = false;
                    sistemaDataGridView.Rows[0].Selected = true;
                    sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.LightGray };
                    sistemaDataGridView.Rows[0].ErrorText = "";
                    sistemaDataGridView.Rows[0].ReadOnly = false;
                    altera = true;
                } else if (this.sistemaBindingSource.Count == 0) {
                    foreach (DataRow row in loopDataSet.Painel.Rows) {
                        if (row[index_bd.Painel_nome].ToString() == this.lstequipment.SelectedItem.ToString()) {
                            // A new row is built with the same values as the overwrite above and
                            // added to Sistema.
                            DataRow esteregisto = loopDataSet.Sistema.NewRow();
                            esteregisto[index_bd.Sistema_id_sistema] = 1;
                            esteregisto[index_bd.Sistema_id_projecto] = 0;
                            esteregisto[index_bd.Sistema_id_ref] = 0;
                            esteregisto[index_bd.Sistema_nome_painel] = this.lstequipment.SelectedItem.ToString();
                            esteregisto[index_bd.Sistema_iquis_painel] = Convert.ToSingle(row[index_bd.Painel_iquis]);
                            esteregisto[index_bd.Sistema_ialarm_painel] = Convert.ToSingle(row[index_bd.Painel_ialarm]);
                            esteregisto[index_bd.Sistema_panel_aux] = 0;
                            esteregisto[index_bd.Sistema_time_manut] = 24;
                            esteregisto[index_bd.Sistema_time_alarm] = 30;
                            esteregisto[index_bd.Sistema_bat] = 0;
                            esteregisto[index_bd.Sistema_result_psu] = false;
                            esteregisto[index_bd.Sistema_result_sounder] = false;
                            esteregisto[index_bd.Sistema_result_acessory] = false;
                            esteregisto[index_bd.Sistema_id_painel] = Convert.ToSingle(row[index_bd.Painel_id_painel]);
                            loopDataSet.Sistema.Rows.Add(esteregisto);
                            numlacostotal += Convert.ToInt16(row[index_bd.Painel_numlacos]);
                            if (numlacostotal < 10)
                                lbltotalacos.Text = "0" + numlacostotal.ToString();
                            else lbltotalacos.Text = numlacostotal.ToString();
                            break;
                        }
                    }
                    insiscol++;
                    sistemaDataGridView.CurrentRow.Selected = false;
                    sistemaDataGridView.Rows[0].Selected = true;
                    sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.LightGray };
                    sistemaDataGridView.Rows[0].ErrorText = "";
                    altera = true;
                }
            }
        }

        /// <summary>
        /// Finds the selected name in Painel and adds a Sistema row with id and reference both
        /// equal to insiscol. The kind of row depends on the catalog type: "PSU" copies the time
        /// fields from the first system, other non-"PANEL" types get zero times, and a "PANEL" with
        /// loops copies the times from grid row 0 and adds its loops. A "PANEL" with no loops adds
        /// nothing, and the search goes on.
        /// </summary>
        private void inserirrepetidor() {
            last_inserted_device_type = Main.botao_t.REPETIDOR;
            foreach (DataRow row in this.loopDataSet.Painel.Rows) {
                if (row[index_bd.Painel_nome].ToString() == this.lstequipment.SelectedItem.ToString()) {
                    if (row[index_bd.Painel_type].ToString() == "PSU") {
                        DataRow esteregisto = loopDataSet.Sistema.NewRow();
                        // For example, with insiscol at 2 the new row gets id 2 and reference 2,
                        // and the increment at the end makes the next one 3.
                        esteregisto[index_bd.Sistema_id_sistema] = insiscol;
                        esteregisto[index_bd.Sistema_id_projecto] = 0;
                        esteregisto[index_bd.Sistema_id_ref] = insiscol;
                        esteregisto[index_bd.Sistema_nome_painel] = this.lstequipment.SelectedItem.ToString();
                        esteregisto[index_bd.Sistema_iquis_painel] = Convert.ToSingle(row[index_bd.Painel_iquis]);
                        esteregisto[index_bd.Sistema_ialarm_painel] = Convert.ToSingle(row[index_bd.Painel_ialarm]);
                        esteregisto[index_bd.Sistema_panel_aux] = 0;
                        // The time fields are copied from the first Sistema row through the typed
                        // table indexer.
                        esteregisto[index_bd.Sistema_time_manut] = Convert.ToInt16(loopDataSet.Sistema[0][index_bd.Sistema_time_manut]);
                        esteregisto[index_bd.Sistema_time_alarm] = Convert.ToInt16(loopDataSet.Sistema[0][index_bd.Sistema_time_alarm]);
                        esteregisto[index_bd.Sistema_bat] = 0;
                        esteregisto[index_bd.Sistema_result_psu] = false;
                        esteregisto[index_bd.Sistema_result_sounder] = false;
                        esteregisto[index_bd.Sistema_result_acessory] = false;
                        esteregisto[index_bd.Sistema_id_painel] = Convert.ToSingle(row[index_bd.Painel_id_painel]);
                        loopDataSet.Sistema.Rows.Add(esteregisto);
                        // The current cell is moved to column 3 of the last grid row, where the
                        // row just added is expected to appear, before the click handler runs on
                        // it.
                        this.sistemaDataGridView.CurrentCell = this.sistemaDataGridView.Rows[this.sistemaDataGridView.Rows.Count - 1].Cells[3];
                        EventArgs e1 = new System.EventArgs();
                        // The click handler is called with null event args, and the interface list
                        // is then opened.
                        sistemaDataGridView_CellClick(this, null);
                        this.btninterface_Click(this, e1);
                        break;
                    } else {
                        if (row[index_bd.Painel_type].ToString() != "PANEL") {
                            DataRow esteregisto = loopDataSet.Sistema.NewRow();
                            esteregisto[index_bd.Sistema_id_sistema] = insiscol;
                            esteregisto[index_bd.Sistema_id_projecto] = 0;
                            esteregisto[index_bd.Sistema_id_ref] = insiscol;
                            esteregisto[index_bd.Sistema_nome_painel] = this.lstequipment.SelectedItem.ToString();
                            esteregisto[index_bd.Sistema_iquis_painel] = Convert.ToSingle(row[index_bd.Painel_iquis]);
                            esteregisto[index_bd.Sistema_ialarm_painel] = Convert.ToSingle(row[index_bd.Painel_ialarm]);
                            esteregisto[index_bd.Sistema_panel_aux] = 0;
                            // For types other than "PSU" and "PANEL", both time fields are 0.
                            esteregisto[index_bd.Sistema_time_manut] = 0;
                            esteregisto[index_bd.Sistema_time_alarm] = 0;
                            esteregisto[index_bd.Sistema_bat] = 0;
                            esteregisto[index_bd.Sistema_result_psu] = false;
                            esteregisto[index_bd.Sistema_result_sounder] = false;
                            esteregisto[index_bd.Sistema_result_acessory] = false;
                            esteregisto[index_bd.Sistema_id_painel] = Convert.ToSingle(row[index_bd.Painel_id_painel]);
                            loopDataSet.Sistema.Rows.Add(esteregisto);
                            this.sistemaDataGridView.CurrentCell = this.sistemaDataGridView.Rows[this.sistemaDataGridView.Rows.Count - 1].Cells[3];
                            EventArgs e1 = new System.EventArgs();
                            sistemaDataGridView_CellClick(this, null);
                            this.btninterface_Click(this, e1);

                            break;
                        } else if (Convert.ToInt16(row[index_bd.Painel_numlacos].ToString()) > 0) {
                            DataRow esteregisto = loopDataSet.Sistema.NewRow();
                            esteregisto[index_bd.Sistema_id_sistema] = insiscol;
                            esteregisto[index_bd.Sistema_id_projecto] = 0;
                            esteregisto[index_bd.Sistema_id_ref] = insiscol;
                            esteregisto[index_bd.Sistema_nome_painel] = this.lstequipment.SelectedItem.ToString();
                            esteregisto[index_bd.Sistema_iquis_painel] = Convert.ToSingle(row[index_bd.Painel_iquis]);
                            esteregisto[index_bd.Sistema_ialarm_painel] = Convert.ToSingle(row[index_bd.Painel_ialarm]);
                            esteregisto[index_bd.Sistema_panel_aux] = 0;
                            // These times come from columns 7 and 8 of grid row 0, not from the
                            // Sistema table, and are stored as float.
                            esteregisto[index_bd.Sistema_time_manut] = Convert.ToSingle(this.sistemaDataGridView[7, 0].Value);
                            esteregisto[index_bd.Sistema_time_alarm] = Convert.ToSingle(this.sistemaDataGridView[8, 0].Value);
                            esteregisto[index_bd.Sistema_bat] = 0;
                            esteregisto[index_bd.Sistema_result_psu] = false;
                            esteregisto[index_bd.Sistema_result_sounder] = false;
                            esteregisto[index_bd.Sistema_result_acessory] = false;
                            esteregisto[index_bd.Sistema_id_painel] = Convert.ToSingle(row[index_bd.Painel_id_painel]);
                            loopDataSet.Sistema.Rows.Add(esteregisto);
                            // Only "PANEL" rows change the loop total, and the label is formatted
                            // with the same two-digit rule as the main panel.
                            numlacostotal += Convert.ToInt16(row[index_bd.Painel_numlacos]);
                            if (numlacostotal < 10)
                                lbltotalacos.Text = "0" + numlacostotal.ToString();
                            else lbltotalacos.Text = numlacostotal.ToString();
                            break;
                        }
                    }
                }
            }
            // insiscol advances and altera is set on every call, including one where no row was
            // added.
            insiscol++;
            altera = true;
        }

        /// <summary>
        /// Acts on the current system grid row, reading its id from column 0 into both cont and
        /// siscol0linha. When column 3 is empty, message(0) is shown and the panel list is reopened
        /// instead of deleting anything. Otherwise the first Sistema row with that id is deleted.
        /// </summary>
        private void remover_repetidor() {
            int cont = 0;
            if (this.sistemaBindingSource.Count > 0) {
                cont = Convert.ToInt16(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                if (this.sistemaDataGridView[3, this.sistemaDataGridView.CurrentRow.Index].Value.ToString() == "") {
                    this.message(0);
                    EventArgs e1 = new System.EventArgs();
                    this.btnpainel_Click(this, e1);
                } else {
                    foreach (DataRow row in loopDataSet.Sistema.Rows) {
                        if (Convert.ToInt16(row[index_bd.Sistema_id_sistema]) == cont) {
                            // DataRow.Delete marks the row as deleted; a row added since the last
                            // AcceptChanges is removed outright. The break stops the loop at the
                            // first matching row.
                            row.Delete();
                            break;
                        }
                    }
                }
            }
            // The project is marked changed even when the Sistema binding is empty or nothing was
            // deleted.
            altera = true;
        }
    }
}
