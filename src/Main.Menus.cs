/*
 * Handles the main form's menu commands and its print-page callback. These cover printing a text
 * buffer page by page, exiting with an optional save, choosing the currency, toggling
 * auxiliary-device and budget display, switching among eight interface languages, opening help and
 * the about box, and writing the project file. Menu settings are stored in the first row of the
 * Lang table and sent to the database through langBindingSource.EndEdit followed by
 * langTableAdapter.Update. The form-level flags workspace, altera and panelmain decide what the
 * exit command does, and escrever clears altera once it has written the file. Each language
 * handler checks the title against the old language's prefix before changing lang, then calls
 * traduzirvisual and reselects the tab pages.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;


namespace Loop_Calculator
{
    public partial class Main : Form
    {

        #region Método de impressão

        /// <summary>
        /// Called by the print document once per page. It prints from stringToPrint, a buffer that
        /// shrinks as pages are printed. After the last page it refills the buffer from
        /// documentContents, so a later print or preview starts again from the top.
        /// </summary>
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // Filled through MeasureString's out parameters. Only charactersOnPage is used
            // afterwards, to trim the buffer; linesPerPage is required by the call but otherwise
            // ignored.
            int charactersOnPage = 0;
            int linesPerPage = 0;


            // A fixed-pitch font is created for each page and disposed once drawing is done, so no
            // font object outlives the callback.
            Font printFont = new Font("Lucida Console", 10);


            // Sets the value of charactersOnPage to the number of characters 
            // of stringToPrint that will fit within the bounds of the page.
            e.Graphics.MeasureString(stringToPrint, printFont,e.MarginBounds.Size,
                StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);

            // Draws the string within the bounds of the page
            e.Graphics.DrawString(stringToPrint, printFont, Brushes.Black, e.MarginBounds,
                StringFormat.GenericTypographic);
            // Both MeasureString and DrawString have used the font by this point. Example for the
            // steps that follow: with 5,000 characters left and 3,200 fitting the margins, the
            // buffer keeps the last 1,800 and HasMorePages becomes true, so the runtime calls this
            // method again. On the next call all 1,800 fit, the buffer empties and is reset to
            // documentContents.
            printFont.Dispose();

            // Remove the portion of the string that has been printed.
            stringToPrint = stringToPrint.Substring(charactersOnPage);

            // Check to see if more pages are to be printed.
            e.HasMorePages = (stringToPrint.Length > 0);

            // If there are no more pages, reset the string to be printed.
            if (!e.HasMorePages)
                stringToPrint = documentContents;

        }

        #endregion



        
        /// <summary>
        /// Exit menu handler. Outside a workspace it ends at once. Inside one it exits directly
        /// when altera is false; otherwise it asks through mensagem(0, "") and branches on the
        /// returned code: 2 keeps the application running, 1 exits without writing, and 0 tries to
        /// save first.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (!workspace)
            {
                // Without a workspace no save is attempted, and the message loop of this thread
                // ends directly.
                Application.ExitThread();
                
            }

            else if (workspace)
            {
                // escrever resets altera after each write. While altera is true, the user is asked
                // before the application closes.
                if (altera)
                {
                    mensage = mensagem(0, "");
                    // Code 2 runs an empty branch, so the method returns and the form stays open.
                    if (mensage == 2)
                    {

                    }

                    else if (mensage == 1)
                    {
                        Application.ExitThread();

                    }

                    else if (mensage == 0)
                    {

                        // When panelmain is false, nothing is written and nothing exits.
                        // message(0) is shown instead and the user stays in the application.
                        if (!panelmain)
                        {
                            message(0);
                        }

                        else if (saveFileDialog1.FileName != "")
                        {
                            // A name already chosen in the save dialog is reused without asking
                            // again. The file is written before Application.Exit is called.
                            escrever();
                            Application.Exit();
                        }

                        else if (openFileDialog1.FileName != "")
                        {
                            // Otherwise the file the project was opened from becomes the save
                            // target, because escrever always writes to saveFileDialog1.FileName.
                            saveFileDialog1.FileName = openFileDialog1.FileName;
                            escrever();
                            Application.Exit();
                        }

                        else
                        {
                            // With no known file name, the dialog starts empty and uses the
                            // localized filter from text 109. Cancelling it skips both the write
                            // and the exit.
                            saveFileDialog1.FileName = "";
                            saveFileDialog1.Filter = textos(109, lang);
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                escrever();
                                Application.Exit();
                            }

                        }

                    }
                }

                else if (!altera)
                {
                    // Nothing is pending, so the application exits without a prompt.
                    Application.Exit();
                }

            }

        }



        /// <summary>
        /// Opens the Price dialog with the current language and currency. On OK the chosen value
        /// goes into currency, and a value that differs from moeda is copied into moeda and saved
        /// to the Lang row.
        /// </summary>
        private void editPriceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Price newprice = new Price(lang, moeda);

            if (newprice.ShowDialog() == DialogResult.OK)
            {
                currency = newprice.curren;
            }

            // This comparison uses the currency field even when the dialog was cancelled. A
            // cancelled dialog therefore writes nothing as long as currency already matched moeda.
            if (currency != moeda)
            {
                moeda = currency;
                // Settings live in the first row of the Lang table, so that row must exist before
                // any menu setting is changed.
                loopDataSet.Lang.Rows[0][index_bd.Lang_moeda] = moeda;
                // Validate first runs validation on the focused control. EndEdit then commits
                // pending binding edits, and Update sends the changed Lang row to the database.
                // The toggles and language handlers below use the same EndEdit-then-Update save
                // without the Validate step.
                this.Validate();
                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);
            }

        }

        /// <summary>
        /// Flips the menu check and show_aux_out_devices together so they never disagree, then
        /// stores the new flag in the Lang row.
        /// </summary>
        private void auxToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!auxToolStripMenuItem.Checked)
            {
                auxToolStripMenuItem.Checked = true;
                show_aux_out_devices = true;
            }

            else if (auxToolStripMenuItem.Checked)
            {

                auxToolStripMenuItem.Checked = false;
                show_aux_out_devices = false;
            }


            // The choice is saved on every click. For example, clicking a checked item unchecks
            // it, sets show_aux_out_devices to false, and stores false in the Lang_show_aux
            // column.
            DataRow linha;
            linha = loopDataSet.Lang.Rows[0];
            linha[index_bd.Lang_show_aux] = show_aux_out_devices;

            langBindingSource.EndEdit();
            langTableAdapter.Update(loopDataSet.Lang);
        }

        /// <summary>
        /// Same toggle-and-save pattern as the auxiliary item, applied to the budget check and orca
        /// and stored in the Lang_budget column.
        /// </summary>
        private void budgetToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!budgetToolStripMenuItem.Checked)
            {
                budgetToolStripMenuItem.Checked = true;
                orca = true;
            }

            else if (budgetToolStripMenuItem.Checked)
            {

                budgetToolStripMenuItem.Checked = false;
                orca = false;

            }

            DataRow linha;
            linha = loopDataSet.Lang.Rows[0];
            linha[index_bd.Lang_budget] = orca;

            langBindingSource.EndEdit();
            langTableAdapter.Update(loopDataSet.Lang);

        }

        /// <summary>
        /// Switches the interface to language 0; clicking the language already in use does nothing.
        /// The other seven handlers repeat this body with their own index, 1 for English through 7
        /// for Italian, so any change here has to be copied to all eight.
        /// </summary>
        private void portugueseToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (lang == 0)
            {

            }

            else if (lang != 0)
            {
                // Exactly one language item stays checked: this one is turned on and the other
                // seven off.
                portugueseToolStripMenuItem1.Checked = true;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                // The new index is saved to the Lang row while the in-memory lang still holds the
                // old one.
                linha[index_bd.Lang_idioma] = 0;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);


                if (workspace)
                {
                    // The title is compared with text 108 in the old language, which is why this
                    // runs before lang is reassigned. If the title starts with that prefix, it is
                    // rebuilt as the new language's text 108 + ": " + titulo. A title that
                    // escrever set to a file name is left unchanged.
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 0) + ": " + titulo;
                }

                lang = 0;

                // traduzirvisual is called only after lang holds the new index.
                traduzirvisual(lang);

                int index;

                // Moving the selection away and back makes tabLacos raise its selection change
                // again for the tab that ends up selected. For example, with tab 2 selected, index
                // keeps 2, the selection goes to 0 and then back to 2. With tab 0 selected, it
                // goes to 1 and back to 0.
                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    // A single tab goes through the same 1-then-0 sequence as the first-tab case
                    // above.
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                // On the second tabulador page, grid error texts are rewritten in the new
                // language. Row 0 gets text 187 when its column-3 cell is empty, and every
                // column-3 cell that already shows an error gets text 171.
                if (workspace && tabulador.SelectedIndex == 1)
                {
                    // An empty binding source means there is no row 0, so the grid is skipped
                    // before any cell is read.
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            // Only cells that already carry an error are changed; cells without
                            // one stay without error text.
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Language 1 version of the switch: English is checked, and index 1 is stored, used for
        /// the title prefix and passed to traduzirvisual.
        /// </summary>
        private void englishToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (lang == 1)
            {

            }

            else if (lang != 1)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = true;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 1;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    // textos(108, lang) still returns the previous language's prefix here, while
                    // textos(108, 1) gives the replacement.
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 1) + ": " + titulo;
                }

                lang = 1;

                traduzirvisual(lang);

                int index;

                // Same tab reselection as in the Portuguese handler, run after the English texts
                // are applied.
                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                // Error texts on the second page are replaced with the English versions of texts
                // 187 and 171.
                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Language 2 version of the switch: German is checked, and index 2 is stored and used in
        /// every later step.
        /// </summary>
        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (lang == 2)
            {

            }

            else if (lang != 2)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = true;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 2;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    // Uses the old prefix for the match and the new language's text 108 for the
                    // replacement, as in the other handlers.
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 2) + ": " + titulo;
                }

                lang = 2;

                traduzirvisual(lang);

                int index;

                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Language 3 version of the switch: Norwegian is checked, and index 3 is stored and used
        /// in every later step.
        /// </summary>
        private void norskToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (lang == 3)
            {

            }

            else if (lang != 3)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = true;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 3;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 3) + ": " + titulo;
                }

                // The new index is assigned only after both the database write and the title
                // check.
                lang = 3;

                traduzirvisual(lang);

                int index;

                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Language 4 version of the switch: Finnish is checked, and index 4 is stored and used in
        /// every later step.
        /// </summary>
        private void suomiToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (lang == 4)
            {

            }

            else if (lang != 4)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = true;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 4;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 4) + ": " + titulo;
                }

                lang = 4;

                traduzirvisual(lang);

                int index;

                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                // Grid error texts are rewritten only when a workspace is open and the second
                // tabulador page is showing.
                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Language 5 version of the switch: Swedish is checked, and index 5 is stored and used in
        /// every later step.
        /// </summary>
        private void svenskaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (lang == 5)
            {

            }

            else if (lang != 5)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = true;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 5;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 5) + ": " + titulo;
                }

                lang = 5;

                // Calling traduzirvisual before the tab reselection means the reselected tabs
                // already see the new lang.
                traduzirvisual(lang);

                int index;

                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Language 6 version of the switch: Spanish is checked, and index 6 is stored and used in
        /// every later step.
        /// </summary>
        private void spanishlToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (lang == 6)
            {

            }

            else if (lang != 6)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = true;
                italianoToolStripMenuItem.Checked = false;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 6;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 6) + ": " + titulo;
                }

                lang = 6;

                traduzirvisual(lang);

                int index;

                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Language 7 version of the switch: Italian is checked, and index 7 is stored and used in
        /// every later step.
        /// </summary>
        private void italianoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (lang == 7)
            {

            }

            else if (lang != 7)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = true;

                DataRow linha;
                linha = loopDataSet.Lang.Rows[0];
                linha[index_bd.Lang_idioma] = 7;

                langBindingSource.EndEdit();
                langTableAdapter.Update(loopDataSet.Lang);

                if (workspace)
                {
                    if (Text.StartsWith(textos(108, lang))) Text = textos(108, 7) + ": " + titulo;
                }

                lang = 7;

                traduzirvisual(lang);

                int index;

                if (tabLacos.TabCount > 1)
                {
                    if (tabLacos.SelectedIndex == 0)
                    {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;

                    }

                    else if (tabLacos.SelectedIndex > 0)
                    {
                        index = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = index;
                    }
                }

                else if (tabLacos.TabCount == 1)
                {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1)
                {
                    if (sistemaBindingSource.Count == 0)
                    {

                    }
                    else
                    {
                        // As in the other handlers, row 0 is checked for an empty column-3 value
                        // before the loop rewrites existing errors.
                        if (sistemaDataGridView[3, 0].Value.ToString() == "") sistemaDataGridView.Rows[0].ErrorText = textos(187, lang);
                        for (int i = 0; i < sistemaBindingSource.Count; i++)
                        {
                            if (sistemaDataGridView[3, i].ErrorText != "") sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
            }

        }





        /// <summary>
        /// Builds the help path from the Config folder under the application base directory and a
        /// file name taken from text 126 in the current language, so each language can point to its
        /// own help file. Any exception during setup or start, such as a missing file, is caught
        /// and shown as message 30.
        /// </summary>
        private void contentsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                helpProcess.StartInfo.FileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", textos(126, lang));
                // open_with_desktop adjusts StartInfo before helpProcess.Start uses it, so these
                // two calls must stay in this order.
                open_with_desktop(helpProcess.StartInfo);
                helpProcess.Start();

            }
            catch
            {
                message(30);

            }
        }

        /// <summary>
        /// Shows the about box modally with localized texts 104, 105 and 106 and the titulo value.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutBox1 sobre = new AboutBox1(textos(104, lang), titulo, textos(105, lang), textos(106, lang));
            sobre.ShowDialog();
        }

        /// <summary>
        /// Writes the whole project as plain text, one value per line, to saveFileDialog1.FileName,
        /// which callers set beforehand. The order is fixed: header, form settings, project
        /// details, then six tables, each preceded by its row count. It finishes by closing the
        /// stream and clearing altera.
        /// </summary>
        private void escrever()
        {
            Assembly assem = this.GetType().Assembly;
            // StreamWriter creates the file, or overwrites it if it already exists.
            SW = new StreamWriter(saveFileDialog1.FileName);
            // Copying the path into openFileDialog1 makes the exit handler and later saves treat
            // this file as the current one. It also lets SafeFileName return the name without its
            // folder.
            openFileDialog1.FileName = saveFileDialog1.FileName;
            string nomef = openFileDialog1.SafeFileName;
            int dimf = nomef.Length;
            // The last four characters are cut off as the extension. For example, projeto.abc (11
            // characters) becomes projeto through Remove(7, 4), giving the title "projeto: "
            // followed by titulo.
            Text = nomef.Remove(dimf - 4, 4) + ": " + titulo;
            // Header: titulo, the full path, and the version of the assembly that wrote the file.
            SW.WriteLine(titulo);
            SW.WriteLine(saveFileDialog1.FileName);
            SW.WriteLine(assem.GetName().Version);

            // Six form-level values follow in a fixed order, which any code that reads the file
            // must match line for line.
            SW.WriteLine(central);
            SW.WriteLine(numlacostotal);
            SW.WriteLine(mainpanel);
            SW.WriteLine(panelmain);
            SW.WriteLine(mainterface);
            SW.WriteLine(intermain);

            // Project details come from the form's text boxes; the date is written as the picker's
            // displayed text.
            SW.WriteLine(refTextBox.Text);
            SW.WriteLine(nomeTextBox.Text);
            SW.WriteLine(dataDateTimePicker.Text);
            SW.WriteLine(localTextBox.Text);
            SW.WriteLine(autorTextBox.Text);
            SW.WriteLine(instTextBox.Text);
            SW.WriteLine(obsTextBox.Lines.Length);
            SW.WriteLine(obsTextBox.Text);


            // Every table block follows one pattern. The binding-source filter is saved in filtro
            // and removed so the count covers all rows, not just the visible ones. Then the count
            // is written, followed by a fixed number of lines per row, and the filter is restored.
            // Sistema writes 14 lines per row.
            filtro = sistemaBindingSource.Filter;
            sistemaBindingSource.RemoveFilter();
            SW.WriteLine(sistemaBindingSource.Count);
            if (sistemaBindingSource.Count > 0)
            {

                // Rows are read directly from the DataTable in its own order, with columns located
                // through index_bd constants.
                foreach (DataRow linhaot in loopDataSet.Sistema.Rows)
                {
                    SW.WriteLine(linhaot[index_bd.Sistema_id_sistema]);
                    SW.WriteLine(linhaot[index_bd.Sistema_id_projecto]);
                    SW.WriteLine(linhaot[index_bd.Sistema_id_ref]);
                    SW.WriteLine(linhaot[index_bd.Sistema_nome_painel]);
                    SW.WriteLine(linhaot[index_bd.Sistema_iquis_painel]);
                    SW.WriteLine(linhaot[index_bd.Sistema_ialarm_painel]);
                    SW.WriteLine(linhaot[index_bd.Sistema_panel_aux]);
                    SW.WriteLine(linhaot[index_bd.Sistema_time_manut]);
                    SW.WriteLine(linhaot[index_bd.Sistema_time_alarm]);
                    SW.WriteLine(linhaot[index_bd.Sistema_bat]);
                    SW.WriteLine(linhaot[index_bd.Sistema_result_psu]);
                    SW.WriteLine(linhaot[index_bd.Sistema_result_sounder]);
                    SW.WriteLine(linhaot[index_bd.Sistema_result_acessory]);
                    SW.WriteLine(linhaot[index_bd.Sistema_id_painel]);

                }
            }
            // Restoring the filter returns the grid to what the user was viewing before the save.
            sistemaBindingSource.Filter = filtro;


            // SistemaInterface block: a count, then 5 lines per row.
            filtro = sistemaInterfaceBindingSource.Filter;
            sistemaInterfaceBindingSource.RemoveFilter();
            SW.WriteLine(sistemaInterfaceBindingSource.Count);
            if (sistemaInterfaceBindingSource.Count > 0)
            {

                foreach (DataRow linhaot in loopDataSet.SistemaInterface.Rows)
                {
                    SW.WriteLine(linhaot[index_bd.SistemaInterface_id_sistema]);
                    SW.WriteLine(linhaot[index_bd.SistemaInterface_quant]);
                    SW.WriteLine(linhaot[index_bd.SistemaInterface_nome_interface]);
                    SW.WriteLine(linhaot[index_bd.SistemaInterface_iquis]);
                    SW.WriteLine(linhaot[index_bd.SistemaInterface_id_interface]);
                }
            }
            sistemaInterfaceBindingSource.Filter = filtro;


            // Sirenes block: a count, then 5 lines per row.
            filtro = sirenesBindingSource.Filter;
            sirenesBindingSource.RemoveFilter();
            SW.WriteLine(sirenesBindingSource.Count);
            if (sirenesBindingSource.Count > 0)
            {

                foreach (DataRow linhaot in loopDataSet.Sirenes.Rows)
                {
                    SW.WriteLine(linhaot[index_bd.Sirenes_id_sistema]);
                    SW.WriteLine(linhaot[index_bd.Sirenes_quant]);
                    SW.WriteLine(linhaot[index_bd.Sirenes_sirene]);
                    SW.WriteLine(linhaot[index_bd.Sirenes_iquis]);
                    SW.WriteLine(linhaot[index_bd.Sirenes_ialarm]);
                }
            }
            sirenesBindingSource.Filter = filtro;



            // Acessorios block: a count, then 10 lines per row.
            filtro = acessoriosBindingSource.Filter;
            acessoriosBindingSource.RemoveFilter();
            SW.WriteLine(acessoriosBindingSource.Count);
            if (acessoriosBindingSource.Count > 0)
            {

                foreach (DataRow linhaot in loopDataSet.Acessorios.Rows)
                {
                    SW.WriteLine(linhaot[index_bd.Acessorios_id_sistema]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_quant]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_nome]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_iquis]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_ialarm]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_id_dispositivo]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_iquis_aux]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_ialarm_aux]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_iquis_molex]);
                    SW.WriteLine(linhaot[index_bd.Acessorios_ialarm_molex]);
                }
            }
            acessoriosBindingSource.Filter = filtro;


            // Lacos block: a count, then 12 lines per row.
            filtro = lacosBindingSource.Filter;
            lacosBindingSource.RemoveFilter();
            SW.WriteLine(lacosBindingSource.Count);
            if (lacosBindingSource.Count > 0)
            {

                foreach (DataRow linhaot in loopDataSet.Lacos.Rows)
                {
                    SW.WriteLine(linhaot[index_bd.Lacos_id_sistema]);
                    SW.WriteLine(linhaot[index_bd.Lacos_numlaco]);
                    SW.WriteLine(linhaot[index_bd.Lacos_quant]);
                    SW.WriteLine(linhaot[index_bd.Lacos_grupo]);
                    SW.WriteLine(linhaot[index_bd.Lacos_dispo]);
                    SW.WriteLine(linhaot[index_bd.Lacos_iquisloop]);
                    SW.WriteLine(linhaot[index_bd.Lacos_ialarmloop]);
                    SW.WriteLine(linhaot[index_bd.Lacos_iquis_molex]);
                    SW.WriteLine(linhaot[index_bd.Lacos_ialarm_molex]);
                    SW.WriteLine(linhaot[index_bd.Lacos_iquis_aux]);
                    SW.WriteLine(linhaot[index_bd.Lacos_ialarm_aux]);
                    SW.WriteLine(linhaot[index_bd.Lacos_itolerance]);
                }
            }
            lacosBindingSource.Filter = filtro;


            // Laco block, the last in the file: a count, then 12 lines per row. For example, two
            // Laco rows add one count line plus 24 value lines.
            filtro = lacoBindingSource.Filter;
            lacoBindingSource.RemoveFilter();
            SW.WriteLine(lacoBindingSource.Count);
            if (lacoBindingSource.Count > 0)
            {

                foreach (DataRow linhaot in loopDataSet.Laco.Rows)
                {
                    SW.WriteLine(linhaot[index_bd.Laco_id_sistema]);
                    SW.WriteLine(linhaot[index_bd.Laco_numlaco]);
                    SW.WriteLine(linhaot[index_bd.Laco_seccao]);
                    SW.WriteLine(linhaot[index_bd.Laco_comp]);
                    SW.WriteLine(linhaot[index_bd.Laco_dist]);
                    SW.WriteLine(linhaot[index_bd.Laco_classe]);
                    SW.WriteLine(linhaot[index_bd.Laco_caixa]);
                    SW.WriteLine(linhaot[index_bd.Laco_result]);
                    SW.WriteLine(linhaot[index_bd.Laco_iquis]);
                    SW.WriteLine(linhaot[index_bd.Laco_ialarm]);
                    SW.WriteLine(linhaot[index_bd.Laco_obs]);
                    SW.WriteLine(linhaot[index_bd.Laco_ipeak]);
                }
            }
            lacoBindingSource.Filter = filtro;

            // Closing flushes the buffered text to disk. Only after that is altera cleared, which
            // marks the workspace as written.
            SW.Close();
            altera = false;
        }
    }
}
