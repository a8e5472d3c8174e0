/*
 * Runs the File menu and project navigation for the main form, and shows the battery summary for
 * the selected system row. The menu handlers look at the altera flag and at the result of the
 * mensagem prompt, then send work to app_navigation, which reads, saves, cancels, starts a new
 * project or returns to the start screen. Saving is gated by panelmain and by
 * saveFileDialog1.FileName: an empty name routes through the Save As dialog before escrever runs.
 * show_system_bat_resume reads the per-system arrays at one index and writes to text boxes, grid
 * column 9 and recommended_battery.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Does nothing unless the grid's current row is index_sistema, so the arrays indexed by
        /// index_sistema and the grid cells written through CurrentRow.Index always refer to the
        /// same system.
        /// </summary>
        void show_system_bat_resume(int index_sistema)
        {
            if (sistemaDataGridView.CurrentCell.RowIndex == index_sistema)
            {
                for (int b = 0; b < baterias.Length; b++)
                {
                    // Takes the first battery that covers the need, so baterias must be sorted
                    // ascending for this to be the smallest fit; a need above the system's
                    // battery_limit never matches.
                    if (baterias[b] >= bateriatotal[index_sistema] && bateriatotal[index_sistema] <= battery_limit[index_sistema])
                    {
                        cond[10] = false;
                        txtbatneed.Text = baterias[b].ToString();
                        sistemaDataGridView[9, sistemaDataGridView.CurrentRow.Index].Value = baterias[b];
                        recommended_battery = baterias[b];
                        break;
                    }
                }
                // Repeats the loop's failure cases after it: the need is above the last (largest)
                // battery, or above the limit. Example with baterias {7, 12, 17} and limit 20: a
                // need of 14 picks 17 and clears the error; a need of 18 matches nothing and,
                // since 17 < 18, zero is written and cond[10] set. A need of 14 with limit 10
                // fails both the loop and this check.
                if (baterias[baterias.Length - 1] < bateriatotal[index_sistema] || battery_limit[index_sistema] < bateriatotal[index_sistema])
                {
                    cond[10] = true;
                    txtbatneed.Text = "0";
                    recommended_battery = 0;
                    sistemaDataGridView[9, sistemaDataGridView.CurrentRow.Index].Value = 0;
                    // Shifts the error icon 30 pixels from lbltotal before the message from
                    // textos(137, lang) is attached.
                    errorProvider2.SetIconPadding(lbltotal, 30);
                    errorProvider2.SetError(lbltotal, textos(137, lang));
                }
                else
                {
                    errorProvider2.SetError(lbltotal, "");
                }
                // The PSU test decides which totals are shown; the cell 3 value is turned into
                // text, so that cell must hold a value.
                if (check_for_psu(sistemaDataGridView.CurrentRow.Cells[3].Value.ToString()))
                {
                    panel_result_info(state_t.SHOW);
                    txtbattotal.Text = System.Convert.ToString(bateriatotal[index_sistema]);
                    txtquistotal.Text = System.Convert.ToString(quistotal[index_sistema]);
                    txtalarmtotal.Text = System.Convert.ToString(alarmtotal[index_sistema]);
                }
                else
                {
                    panel_result_info(state_t.HIDE);
                    // Without a PSU, the displayed totals come from grid cells 4 and 5, passed
                    // through Single so they print in float form; every error mark on both
                    // providers is then cleared.
                    txtquistotal.Text = System.Convert.ToString(System.Convert.ToSingle(sistemaDataGridView.CurrentRow.Cells[4].Value));
                    txtalarmtotal.Text = System.Convert.ToString(System.Convert.ToSingle(sistemaDataGridView.CurrentRow.Cells[5].Value));
                    txtbattotal.Text = "0";
                    txtbatneed.Text = "00";
                    errorProvider1.SetError(txtalarmtotal, "");
                    errorProvider1.SetError(sirenesDataGridView, "");
                    errorProvider1.SetError(acessoriosDataGridView, "");
                    errorProvider1.SetError(lbltotal, "");
                    errorProvider2.SetError(lbltotal, "");
                }
            }
        }

        /// <summary>
        /// Sets File menu visibility from two values: no workspace hides every item, a workspace
        /// with central nonzero shows them all, and a workspace with central 0 shows only Open.
        /// HOME calls this with null sender and args, so it must not use either.
        /// </summary>
        private void fileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!workspace)
            {
                newToolStripMenuItem1.Visible = false;
                openToolStripMenuItem1.Visible = false;
                toolStripSeparator1.Visible = false;
                saveToolStripMenuItem1.Visible = false;
                saveAsToolStripMenuItem1.Visible = false;
                toolStripSeparator2.Visible = false;
                printPreviewToolStripMenuItem1.Visible = false;
                toolStripSeparator3.Visible = false;

            }
            else if (workspace && central != 0)
            {
                newToolStripMenuItem1.Visible = true;
                openToolStripMenuItem1.Visible = true;
                toolStripSeparator1.Visible = true;
                saveToolStripMenuItem1.Visible = true;
                saveAsToolStripMenuItem1.Visible = true;
                toolStripSeparator2.Visible = true;
                printPreviewToolStripMenuItem1.Visible = true;
                toolStripSeparator3.Visible = true;

            }
            else if (workspace && central == 0)
            {
                newToolStripMenuItem1.Visible = false;
                openToolStripMenuItem1.Visible = true;
                toolStripSeparator1.Visible = false;
                saveToolStripMenuItem1.Visible = false;
                saveAsToolStripMenuItem1.Visible = false;
                toolStripSeparator2.Visible = false;
                printPreviewToolStripMenuItem1.Visible = false;
                toolStripSeparator3.Visible = false;

            }
        }

        /// <summary>
        /// Central dispatcher for file and navigation actions; any state_t value without a case
        /// does nothing.
        /// </summary>
        private void app_navigation(state_t input_var)
        {
            switch (input_var)
            {
                case state_t.READ_FILE:
                #region READ_FILE (Action to read files)
                    // The workspace is reset only when the dialog returns OK, values first and
                    // tables second, before ler loads the file; cancelling the dialog keeps the
                    // current project.
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = textos(109, lang);
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        rdbjuno.Hide();
                        iniciarvaloreszero();
                        limpartabelas();
                        ler();
                    } 
                #endregion
                    break;
                case state_t.SAVE_FILE:
                #region SAVE_FILE (Action to save files)
                    // Writes straight away, so callers set saveFileDialog1.FileName first, as the
                    // menu handlers do.
                    escrever();
                #endregion
                    break;
                case state_t.CANCEL:
                #region CANCEL (Cancel edit action return to table)
                    // Restores the button set for whichever of the three tabs is selected; any
                    // other index leaves the buttons as they are.
                    if (tabulador.SelectedIndex == 0)
                        manage_buttons(state_t.PROJECT_TAB);
                    else if (tabulador.SelectedIndex == 1)
                        manage_buttons(state_t.SYSTEM_TAB);
                    else if (tabulador.SelectedIndex == 2)
                        manage_buttons(state_t.LOOP_TAB);
                #endregion
                    break;
                case state_t.NEW_PROJ:
                #region NEW_PROJ (Start a new project)
                    central = 0;
                    iniciarvaloreszero();
                    limpartabelas();
                    iniciarsistema(true);
                    tabulador.SelectedIndex = 0;
                    // Only the project tab remains after these removals, which is why index 0 is
                    // selected first.
                    tabulador.TabPages.Remove(tabPage2);
                    tabulador.TabPages.Remove(tabPage3);
                    this.Text = textos(108, lang) + ": " + titulo;
                    // Clearing both names makes the next Save go through Save As instead of
                    // overwriting the last file.
                    saveFileDialog1.FileName
                        = openFileDialog1.FileName = "";
                    manage_buttons(state_t.PROJECT_TAB);
                    rdbjuno.Show();
                    // Clearing the details marked the empty project as changed.
                    altera = false;
                #endregion
                    break;
                case state_t.HOME:
                #region HOME (Workspace is cleaned and status to new project)
                    // Returns to the start panel; workspace is set false before the menu handler
                    // runs, so the File items are hidden at once.
                    iniciarvaloreszero();
                    limpartabelas();
                    central = 0;
                    pnlbotoes.Visible = false;
                    tabulador.Visible = false;
                    btnmenu.Visible = false;
                    btnacessories.Enabled = false;
                    btnsirene.Enabled = false;
                    // The chained assignment disables all seven device buttons in one statement.
                    btnpainel.Enabled =
                    btnrepeater.Enabled =
                    btninterface.Enabled =
                    btndetector.Enabled =
                    btncallpoint.Enabled =
                    btnsounder.Enabled =
                    btnmodule.Enabled = false;
                    pnlstart.Visible = true;
                    rdbjuno.Checked = false;
                    workspace = false;
                    fileToolStripMenuItem1_Click(null, null);
                    editPriceToolStripMenuItem.Visible = false;
                    budgetToolStripMenuItem.Visible = false;
                    this.Text = titulo;
                    saveFileDialog1.FileName
                        = openFileDialog1.FileName = "";
                    // Clearing altera means the next New or Open goes ahead without the
                    // unsaved-changes prompt.
                    altera = false;
                    rdbjuno.Show();
                #endregion
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// With unsaved changes, mensagem(0, "") returns 1, 2 or 0; here NO returns to the current
        /// tab through CANCEL instead of discarding, and any other value does nothing.
        /// </summary>
        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (altera)
            {
                #region If there is something in workspace
                mensage = mensagem(0, "");
                if (mensage == 1) // If the user chooses YES
                {
                    app_navigation(state_t.NEW_PROJ);
                }
                else if (mensage == 2) // If the user chooses NO
                {
                    app_navigation(state_t.CANCEL);
                }
                else if (mensage == 0) // If the user chooses to SAVE
                {
                    // When panelmain is false only message(0) is shown; nothing is saved and the
                    // project is not reset.
                    if (!panelmain)
                    {
                        message(0);                    
                    }
                    else if (saveFileDialog1.FileName != "")
                    {
                        // Saving must come first, because NEW_PROJ clears the tables and both
                        // dialog file names.
                        app_navigation(state_t.SAVE_FILE);
                        app_navigation(state_t.NEW_PROJ);
                    }
                    else if (saveFileDialog1.FileName == "")
                    {
                        // Cancelling this dialog skips both the save and the reset, leaving the
                        // project as it was.
                        saveFileDialog1.Filter = textos(109, lang);
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            app_navigation(state_t.SAVE_FILE);
                            app_navigation(state_t.NEW_PROJ);
                        }
                    }
                }
                #endregion
            }
            else if (!altera)
            {
                app_navigation(state_t.NEW_PROJ);
            }
        }
        /// <summary>
        /// Mirrors the New handler, except that NO here does nothing at all. verificar_limites runs
        /// on every path, including when a dialog was cancelled or nothing was loaded.
        /// </summary>
        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!altera)
            {
                app_navigation(state_t.READ_FILE);
            }
            else if(altera)
            {
                #region If there is something in workspace
                mensage = mensagem(0, "");
                if (mensage == 1) // If the user chooses YES
                {
                    app_navigation(state_t.READ_FILE);
                }
                else if (mensage == 0) // If the user chooses to SAVE
                {
                    if (!panelmain)
                        message(0);
                    else if (saveFileDialog1.FileName != "")
                    {
                        app_navigation(state_t.SAVE_FILE);
                        // Saving first keeps the changes, since READ_FILE clears the tables before
                        // loading.
                        app_navigation(state_t.READ_FILE);
                    }
                    else if (saveFileDialog1.FileName == "")
                    {
                        saveFileDialog1.FileName = "";
                        saveFileDialog1.Filter = textos(109, lang);
                        // The file is read only when the project was saved, as in the New handler.
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            app_navigation(state_t.SAVE_FILE);
                            app_navigation(state_t.READ_FILE);
                        }
                    }
                }
                else if (mensage == 2)
                {
                    // If the user chooses NO
                }
                #endregion
            }
            verificar_limites();
        }
        /// <summary>
        /// Writes to the known file when one is set; otherwise the Save As handler takes over with
        /// the same sender and args.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!panelmain)
                message(0);
            else if (saveFileDialog1.FileName != "")
            {
                escrever();
            }
            else if (saveFileDialog1.FileName == "")
            {
                saveAsToolStripMenuItem1_Click(sender, e);
            }       
        }
        /// <summary>
        /// Always shows the dialog, even when a file name already exists, and writes only when the
        /// user confirms with OK.
        /// </summary>
        private void saveAsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!panelmain)
                message(0);
            else
            {
                saveFileDialog1.Filter = textos(109, lang);
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    escrever();
            }
        }
    }
}
