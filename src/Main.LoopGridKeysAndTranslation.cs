/*
 * Handles the Delete key and right-clicks on the lacos grids, hides their data errors, opens the
 * Calculator dialog and puts the form's visible text into a chosen language. The KeyUp handlers
 * for grids 9 to 13 ask for confirmation through mensagem and remove the current row from
 * lacosBindingSource. When that leaves the list empty, they reset the result display and remove
 * the matching record from lacoBindingSource; otherwise they call verdispositivos with the grid's
 * index. The MouseDown handlers record which grid was used in tabela and relabel the shared
 * context menu. Every confirmed removal sets the shared altera flag, which traduzirvisual saves
 * and restores around its own work.
 */
using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
	#region [Início Cálculo de endereçoes)
	public partial class Main : System.Windows.Forms.Form
	{
		#region [Apagar lABÇO 9]        
		/// <summary>
		/// Runs on every key release in the laco9 grid but acts only on Delete, and only while
		/// lacosBindingSource has rows, so on an empty list the key does nothing. The steps run in
		/// a fixed order: find the system id, confirm with the row's name, remove the row, then
		/// either reset the display (list now empty) or refresh through verdispositivos(8).
		/// </summary>
		private void laco9dataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (lacosBindingSource.Count > 0)
				{
					// siscol0linha is 0 outside workspace mode. In workspace mode it is the first
					// cell of the selected system row, passed through Convert.ToInt32: a cell
					// holding 3 gives 3, a null cell gives 0, and text that is not a number throws
					// FormatException before any prompt appears.
					if (!workspace) siscol0linha = 0;
					else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

					// The name in cell 4 is read before RemoveCurrent, so the prompt quotes the
					// row that is about to go. The result goes into the mensage field, and only a
					// value of 0 lets the removal below go ahead.
					mensage = mensagem(1, " " + laco9dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
					if (mensage == 0)
					{


						// This removes from lacosBindingSource, the plural list, whose Count is
						// tested next. lacoBindingSource, the singular one, is touched only when
						// this removal leaves the list empty.
						lacosBindingSource.RemoveCurrent();
						// A Count of 0 means the last row has just been removed. The labels and
						// boxes go back to their blank values and this system's record in
						// lacoBindingSource is removed as well.
						if (lacosBindingSource.Count == 0)
						{
							// Picks cmbseccao entry 4 or 5 from the two radio buttons; if neither
							// is checked, the current selection is kept.
							if (rdButtom1.Checked)                                
								this.cmbseccao.SelectedIndex = 4;
							else if (rdButtom2.Checked)                                
								this.cmbseccao.SelectedIndex = 5;

							// These literals are the reset state written back into the labels and
							// text boxes; every control here holds text, so each value is a
							// string.
							lblcomp.Text = "2000";
							txtcomentlaco.Clear();
							pnlloopinfo.Enabled = panelres.Enabled = false;
							// Chained assignment stores the same textos(136, lang) string in
							// backup and in the comment box, which was cleared on the line above.
							txtcomentlaco.Text = backup = textos(136, lang);
							txtgrupo1.Text = txtgrupo2.Text = txtgrupo3.Text = txtgrupo4.Text = "0";
							txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
							txtmissloop.Text = "125";
							imgright.Visible = true;
							imgwrong.Visible = false;

							// The second Filter assignment keeps the system and adds the loop, so
							// only this system's loop record is current when RemoveCurrent runs.
							lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
							// Worked example: with tabLacos.SelectedIndex 8 and siscol0linha 3,
							// the filter reads numlaco=9 AND idsistema=3.
							lacoBindingSource.Filter = "numlaco=" + (this.tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
							lacoBindingSource.RemoveCurrent();
							// RemoveFilter puts lacoBindingSource back to its unfiltered view, so
							// later code is not left seeing only one system and number.
							lacoBindingSource.RemoveFilter();
						}
						else
						{
							// With rows left, verdispositivos gets 8, one less than the grid's
							// number. The column 2 cell of the last row is then selected; Count is
							// at least 1 here, so Count - 1 is a valid row index.
							verdispositivos(8);
							laco9dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
						}
						// Set after any confirmed removal, whichever branch ran; a declined prompt
						// leaves altera as it was.
						altera = true;
					}
				} //if (lacosBindingSource.Count > 0) 
			}
		} //laco9dataGridView.Remove
		#endregion [END Apagar lABÇO 9]        

		#region [Apagar lABÇO 10]        
		/// <summary>
		/// Same flow as the laco9 handler, with laco10dataGridView supplying the row name and 9
		/// passed to verdispositivos.
		/// </summary>
		private void laco10dataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete)
			{
				if (lacosBindingSource.Count > 0)
				{
					// Outside workspace mode, the id 0 ends up in the lacoBindingSource filter
					// below if the last row is removed.
					if (!workspace) siscol0linha = 0;
					else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

					// The prompt is built while the row still exists; a non-zero answer from
					// mensagem skips everything below, including altera.
					mensage = mensagem(1, " " + laco10dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
					if (mensage == 0)
					{

						lacosBindingSource.RemoveCurrent();
						if (lacosBindingSource.Count == 0)
						{
							if (rdButtom1.Checked)                                
								this.cmbseccao.SelectedIndex = 4;
							else if (rdButtom2.Checked)
								this.cmbseccao.SelectedIndex = 5;

							lblcomp.Text = "2000";
							txtcomentlaco.Clear();    
							pnlloopinfo.Enabled = panelres.Enabled = false;
							txtcomentlaco.Text = backup = textos(136, lang);
							txtgrupo1.Text = txtgrupo2.Text = txtgrupo3.Text = txtgrupo4.Text = "0";
							txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
							txtmissloop.Text = "125";
							imgright.Visible = true;
							imgwrong.Visible = false;

							lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
							// Worked example: with siscol0linha 0 and tabLacos.SelectedIndex 9,
							// the filter reads numlaco=10 AND idsistema=0.
							lacoBindingSource.Filter = "numlaco=" + (this.tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
							lacoBindingSource.RemoveCurrent();
							lacoBindingSource.RemoveFilter();
						}
						else
						{

							// The argument is the grid number minus one, so grid 10 passes 9.
							verdispositivos(9);
							laco10dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
						}
						// altera is raised for both outcomes of the removal.
						altera = true;
					}
				} //if (lacosBindingSource.Count > 0) 
			}
		} //laco10dataGridView.Remove
		#endregion [END Apagar LAÇO 10]

		#region [Apagar lABÇO 11]        
		/// <summary>
		/// Same flow as the laco9 handler, for laco11dataGridView, with 10 passed to
		/// verdispositivos when rows remain.
		/// </summary>
		private void laco11dataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (lacosBindingSource.Count > 0)
				{
					if (!workspace) siscol0linha = 0;
					else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

					// Cell 4 of the current row supplies the name shown in the confirmation
					// prompt.
					mensage = mensagem(1, " " + laco11dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
					if (mensage == 0)
					{


						// Removal happens only after the prompt returned 0; the Count test that
						// follows decides between the full reset and the refresh.
						lacosBindingSource.RemoveCurrent();
						if (lacosBindingSource.Count == 0)
						{
							if (rdButtom1.Checked)                                
								this.cmbseccao.SelectedIndex = 4;
							else if (rdButtom2.Checked)                                
								this.cmbseccao.SelectedIndex = 5;

							lblcomp.Text = "2000";
							txtcomentlaco.Clear();
							pnlloopinfo.Enabled = panelres.Enabled = false;
							txtcomentlaco.Text = backup = textos(136, lang);
							txtgrupo1.Text = txtgrupo2.Text = txtgrupo3.Text = txtgrupo4.Text = "0";
							txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
							txtmissloop.Text = "125";
							imgright.Visible = true;
							imgwrong.Visible = false;

							lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
							// The record number comes from the selected tab index plus one, not
							// from the grid itself; SelectedIndex 10 gives numlaco=11.
							lacoBindingSource.Filter = "numlaco=" + (this.tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
							lacoBindingSource.RemoveCurrent();
							lacoBindingSource.RemoveFilter();
						}
						else
						{

							// Grid 11 passes 10, then the last remaining row's column 2 cell is
							// selected.
							verdispositivos(10);
							laco11dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
						}
						altera = true;
					}
				} //if (lacosBindingSource.Count > 0) 
			}
		} //laco11dataGridView.Remove
		#endregion [END Apagar lABÇO 11]        

		#region [Apagar lABÇO 12]        
		/// <summary>
		/// Same flow as the laco9 handler, for laco12dataGridView, with 11 passed to
		/// verdispositivos.
		/// </summary>
		private void laco12dataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete)
			{
				if (lacosBindingSource.Count > 0)
				{
					if (!workspace) siscol0linha = 0;
					else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

					mensage = mensagem(1, " " + laco12dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
					if (mensage == 0)
					{

						lacosBindingSource.RemoveCurrent();
						// Only an empty lacosBindingSource triggers the reset and the
						// lacoBindingSource removal; a partial removal only refreshes.
						if (lacosBindingSource.Count == 0)
						{
							if (rdButtom1.Checked)                                
								this.cmbseccao.SelectedIndex = 4;
							else if (rdButtom2.Checked)                                
								this.cmbseccao.SelectedIndex = 5;

							lblcomp.Text = "2000";
							txtcomentlaco.Clear();
							pnlloopinfo.Enabled = panelres.Enabled = false;
							txtcomentlaco.Text = backup = textos(136, lang);
							txtgrupo1.Text = txtgrupo2.Text = txtgrupo3.Text = txtgrupo4.Text = "0";
							txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
							txtmissloop.Text = "125";
							imgright.Visible = true;
							imgwrong.Visible = false;

							lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
							lacoBindingSource.Filter = "numlaco=" + (this.tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
							lacoBindingSource.RemoveCurrent();
							lacoBindingSource.RemoveFilter();
						}
						else
						{

							// Grid 12 passes 11; Count - 1 points at the last row that is still in
							// the list.
							verdispositivos(11);
							laco12dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
						}
						altera = true;
					}
				} //if (lacosBindingSource.Count > 0) 
			}
		} //laco12dataGridView.Remove
		#endregion [END Apagar lABÇO 12]

		#region [Apagar lABÇO 13]        
		/// <summary>
		/// Same flow as the laco9 handler, for laco13dataGridView, with 12 passed to
		/// verdispositivos.
		/// </summary>
		private void laco13dataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (lacosBindingSource.Count > 0)
				{
					// sistemaDataGridView.CurrentRow must exist in workspace mode, since its first
					// cell is read here.
					if (!workspace) siscol0linha = 0;
					else if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

					mensage = mensagem(1, " " + laco13dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
					if (mensage == 0)
					{


						lacosBindingSource.RemoveCurrent();
						if (lacosBindingSource.Count == 0)
						{
							if (rdButtom1.Checked)                                
								this.cmbseccao.SelectedIndex = 4;
							else if (rdButtom2.Checked)                                
								this.cmbseccao.SelectedIndex = 5;

							lblcomp.Text = "2000";
							txtcomentlaco.Clear();
							pnlloopinfo.Enabled = panelres.Enabled = false;
							txtcomentlaco.Text = backup = textos(136, lang);
							txtgrupo1.Text = txtgrupo2.Text = txtgrupo3.Text = txtgrupo4.Text = "0";
							txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
							txtmissloop.Text = "125";
							imgright.Visible = true;
							imgwrong.Visible = false;

							lacoBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
							// Worked example: SelectedIndex 12 with system id 5 gives numlaco=13
							// AND idsistema=5.
							lacoBindingSource.Filter = "numlaco=" + (this.tabLacos.SelectedIndex + 1).ToString() + " AND idsistema=" + siscol0linha.ToString();
							lacoBindingSource.RemoveCurrent();
							lacoBindingSource.RemoveFilter();
						}
						else
						{
							// Grid 13 passes 12, the highest value these handlers pass.
							verdispositivos(12);
							laco13dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
						}
						altera = true;
					}
				} //if (lacosBindingSource.Count > 0) 
			}
		} //laco13dataGridView.Remove
		#endregion [END Apagar LAÇO 13]        

		#region DataError
		/// <summary>
		/// Empty DataError handlers for all thirteen grids. When one is attached to a grid's
		/// DataError event, DataGridView does not show its default error dialog, so a value that
		/// fails to format or parse gives no message and the grid carries on.
		/// </summary>
		private void laco1dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco2dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco3dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco4dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco5dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco6dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco7dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco8dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco9dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco10dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco11dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco12dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		private void laco13dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { }        
		#endregion DataError

		//LINHAS DE LACOS
		#region LINHAS DE LACOS
		#region LACO 1
		private void laco1dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// Runs for any mouse button, but only when the grid has rows. tabela goes from 4 for
			// grid 1 up to 16 for grid 13, so it is always the grid number plus 3.
			if (laco1dataGridView.Rows.Count > 0)
			{
				tabela = 4;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					// The shared delete menu item reads textos(125, lang), then cell 4 of the
					// current row, then " ?". contextMenuStrip1 opens at Control.MousePosition,
					// which is already in screen coordinates, so no conversion from grid
					// coordinates is needed.
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco1dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco1dataGridView_MouseDown
		#endregion LACO 1

		#region LACO 2
		/// <summary>
		/// Same as the laco1 handler, with tabela 5.
		/// </summary>
		private void laco2dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco2dataGridView.Rows.Count > 0)
			{
				// 5 is grid 2 plus 3.
				tabela = 5;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco2dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco2dataGridView.MouseDown
		#endregion LACO 2

		#region LACO 3
		/// <summary>
		/// Same as the laco1 handler, with tabela 6.
		/// </summary>
		private void laco3dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco3dataGridView.Rows.Count > 0)
			{
				tabela = 6;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco3dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco3dataGridView.MouseDown
		#endregion LACO 3

		#region LACO 4
		/// <summary>
		/// Same as the laco1 handler, with tabela 7.
		/// </summary>
		private void laco4dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco4dataGridView.Rows.Count > 0)
			{
				tabela = 7;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco4dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco4dataGridView.MouseDown
		#endregion LACO 4

		#region LACO 5
		/// <summary>
		/// Same as the laco1 handler, with tabela 8.
		/// </summary>
		private void laco5dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco5dataGridView.Rows.Count > 0)
			{
				tabela = 8;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco5dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco5dataGridView.MouseDown
		#endregion LACO 5

		#region LACO 6
		/// <summary>
		/// Same as the laco1 handler, with tabela 9.
		/// </summary>
		private void laco6dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco6dataGridView.Rows.Count > 0)
			{
				tabela = 9;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco6dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco6dataGridView.MouseDown
		#endregion LACO 6

		#region LACO 7
		/// <summary>
		/// Same as the laco1 handler, with tabela 10.
		/// </summary>
		private void laco7dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco7dataGridView.Rows.Count > 0)
			{
				tabela = 10;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco7dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco7dataGridView.MouseDown 
		#endregion LACO 7

		#region LACO 8
		/// <summary>
		/// Same as the laco1 handler, with tabela 11.
		/// </summary>
		private void laco8dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco8dataGridView.Rows.Count > 0)
			{
				tabela = 11;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco8dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco8dataGridView.MouseDown    
		#endregion LACO 8

		#region LACO 9
		/// <summary>
		/// Same as the laco1 handler, with tabela 12, which is grid 9 plus 3.
		/// </summary>
		private void laco9dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco9dataGridView.Rows.Count > 0)
			{
				tabela = 12;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco9dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco9dataGridView.MouseDown
		#endregion LACO 9

		#region LACO 10
		/// <summary>
		/// Same as the laco1 handler, with tabela 13.
		/// </summary>
		private void laco10dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco10dataGridView.Rows.Count > 0)
			{
				tabela = 13;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco10dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco10dataGridView.MouseDown
		#endregion LACO 10

		#region LACO 11
		/// <summary>
		/// Same as the laco1 handler, with tabela 14.
		/// </summary>
		private void laco11dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			if (laco11dataGridView.Rows.Count > 0)
			{
				tabela = 14;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco11dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco11dataGridView.MouseDown    
		#endregion LACO 11

		#region LACO 12
		/// <summary>
		/// Same as the laco1 handler, with tabela 15.
		/// </summary>
		private void laco12dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			if (laco12dataGridView.Rows.Count > 0)
			{
				tabela = 15;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco12dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco12dataGridView.MouseDown
		#endregion LACO 12

		#region LACO 13
		/// <summary>
		/// Same as the laco1 handler; tabela 16 for grid 13 is the highest value these handlers
		/// set.
		/// </summary>
		private void laco13dataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {

			// Without rows there is no current row to name, so both tabela and the menu are left
			// untouched.
			if (laco13dataGridView.Rows.Count > 0)
			{
				tabela = 16;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					deleteToolStripMenuItem.Text = textos(125, lang) +
						laco13dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?";
					this.contextMenuStrip1.Show(Control.MousePosition);
				}
			}
		} //laco13dataGridView.MouseDown
		#endregion LACO 13   
		#endregion LINHAS DE LACOS

		#region linkLabel1_LinkClicked
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The third text is looked up with the seccao field as its index, unlike the other
			// three, which use fixed indexes. ShowDialog makes the Calculator modal, so this
			// handler waits until it closes.
			Calculator calc = new Calculator(textos(81, lang), textos(82, lang), textos(seccao, lang), textos(89, lang));
			calc.ShowDialog();

		}
		#endregion linkLabel1_LinkClicked

		#region [Traduzir Visual]
		/// <summary>
		/// Relabels menus, buttons, labels, tabs and grid headers with textos(index, a), where a is
		/// the language index passed in rather than the lang field.
		/// </summary>
		private void traduzirvisual(int a)
		{
			// altera is copied here and put back on the last line, so whatever the steps in
			// between do to it is discarded.
			altera1 = altera;
			fileToolStripMenuItem1.Text = textos(0, a);
			newToolStripMenuItem1.Text = textos(1, a);
			openToolStripMenuItem1.Text = textos(2, a);
			saveToolStripMenuItem1.Text = textos(3, a);
			saveAsToolStripMenuItem1.Text = textos(4, a);
			printPreviewToolStripMenuItem1.Text = textos(5, a);
			exitToolStripMenuItem1.Text = textos(6, a);
			editToolStripMenuItem1.Text = textos(196, a);
			editPriceToolStripMenuItem.Text = textos(197, a);
			budgetToolStripMenuItem.Text = textos(180, a);
			auxToolStripMenuItem.Text = textos(179, a);
			langToolStripMenuItem1.Text = textos(7, a);
			portugueseToolStripMenuItem1.Text = textos(8, a);
			englishToolStripMenuItem1.Text = textos(9, a);
			germanToolStripMenuItem.Text = textos(10, a);
			norskToolStripMenuItem.Text = textos(11, a);
			suomiToolStripMenuItem.Text = textos(12, a);
			svenskaToolStripMenuItem.Text = textos(13, a);
			spanishlToolStripMenuItem.Text = textos(14, a);
			helpToolStripMenuItem1.Text = textos(25, a);
			contentsToolStripMenuItem1.Text = textos(26, a);
			aboutToolStripMenuItem1.Text = textos(27, a);
			btnsystem.Text = textos(28, a);
			lblsystem.Text = textos(29, a);
			btnlacos.Text = textos(30, a);
			lblloop.Text = textos(31, a);
			btnpainel.Text = textos(33, a);
			btnrepeater.Text = textos(182, a);
			btninterface.Text = textos(34, a);
			btnsirene.Text = textos(35, a);
			btnacessories.Text = textos(66, a);
			btndetector.Text = textos(36, a);
			btncallpoint.Text = textos(37, a);
			btnsounder.Text = textos(38, a);
			btnmodule.Text = textos(39, a);
			lblmaxdispo.Text = textos(40, a);
			lbliquisdispo.Text = textos(41, a);
			lblialarmdispo.Text = textos(42, a);
			tabPage1.Text = textos(43, a);
			tabPage2.Text = textos(44, a);
			tabPage3.Text = textos(45, a);
			lbldataproj.Text = textos(46, a);
			lbldatainfo.Text = textos(47, a);
			lblrefproject.Text = textos(48, a);
			lbldataproject.Text = textos(49, a);
			lblnameproject.Text = textos(50, a);
			lbllocalproject.Text = textos(51, a);
			lblautorproject.Text = textos(52, a);
			lblinstproject.Text = textos(53, a);
			lblobsproject.Text = textos(54, a);
			rdbjuno.Text = textos(128, a);
			lblsispaineis.Text = textos(56, a);
			lblsisinterface.Text = textos(57, a);
			lblsireneconv.Text = textos(58, a);
			lblacessorios.Text = textos(66, a);
			grpBoxLacosTotal.Text = textos(59, a);
			lbltotal.Text = textos(60, a);
			lblsispaineis.Text = textos(61, a);
			// Grid headers are addressed by column index, so a change in column order would put
			// these texts on other columns.
			sistemaDataGridView.Columns[3].HeaderText = textos(62, a);
			sistemaDataGridView.Columns[6].HeaderText = textos(63, a);
			sistemaDataGridView.Columns[7].HeaderText = textos(64, a);
			sistemaDataGridView.Columns[8].HeaderText = textos(65, a);
			sistemaInterfaceDataGridView.Columns[1].HeaderText = textos(68, a);
			sistemaInterfaceDataGridView.Columns[2].HeaderText = textos(67, a);
			sirenesDataGridView.Columns[1].HeaderText = textos(68, a);
			sirenesDataGridView.Columns[2].HeaderText = textos(69, a);
			acessoriosDataGridView.Columns[1].HeaderText = textos(68, a);
			acessoriosDataGridView.Columns[2].HeaderText = textos(69, a);
			lbliquistotal.Text = textos(70, a);
			lblialarmtotal.Text = textos(71, a);
			lblcapbattotal.Text = textos(72, a);
			lblbateria.Text = textos(73, a);
			lblsislacos.Text = textos(74, a);
			lblloopinfo.Text = textos(76, a);
			lblresultlaco.Text = textos(77, a);
			grpboxinfo.Text = textos(78, a);
			grpboxseccao.Text = textos(90, a);
			grpboxlength.Text = textos(82, a);
			grpboxres.Text = textos(85, a);
			linkLabel1.Text = textos(83, a);
			// Chained assignment: textos(86, a) is evaluated once and the same string becomes the
			// column 2 header on all thirteen lacos grids; the next three blocks do the same for
			// columns 3, 4 and 7.
			laco1dataGridView.Columns[2].HeaderText
			 = laco2dataGridView.Columns[2].HeaderText
			 = laco3dataGridView.Columns[2].HeaderText
			 = laco4dataGridView.Columns[2].HeaderText
			 = laco5dataGridView.Columns[2].HeaderText
			 = laco6dataGridView.Columns[2].HeaderText
			 = laco7dataGridView.Columns[2].HeaderText
			 = laco8dataGridView.Columns[2].HeaderText
			 = laco9dataGridView.Columns[2].HeaderText
			 = laco10dataGridView.Columns[2].HeaderText
			 = laco11dataGridView.Columns[2].HeaderText
			 = laco12dataGridView.Columns[2].HeaderText
			 = laco13dataGridView.Columns[2].HeaderText
			 = textos(86, a);
			laco1dataGridView.Columns[3].HeaderText
			 = laco2dataGridView.Columns[3].HeaderText
			 = laco3dataGridView.Columns[3].HeaderText
			 = laco4dataGridView.Columns[3].HeaderText
			 = laco5dataGridView.Columns[3].HeaderText
			 = laco6dataGridView.Columns[3].HeaderText
			 = laco7dataGridView.Columns[3].HeaderText
			 = laco8dataGridView.Columns[3].HeaderText
			 = laco9dataGridView.Columns[3].HeaderText
			 = laco10dataGridView.Columns[3].HeaderText
			 = laco11dataGridView.Columns[3].HeaderText
			 = laco12dataGridView.Columns[3].HeaderText
			 = laco13dataGridView.Columns[3].HeaderText
			 = textos(87, a);
			laco1dataGridView.Columns[4].HeaderText
			 = laco2dataGridView.Columns[4].HeaderText
			 = laco3dataGridView.Columns[4].HeaderText
			 = laco4dataGridView.Columns[4].HeaderText
			 = laco5dataGridView.Columns[4].HeaderText
			 = laco6dataGridView.Columns[4].HeaderText
			 = laco7dataGridView.Columns[4].HeaderText
			 = laco8dataGridView.Columns[4].HeaderText
			 = laco9dataGridView.Columns[4].HeaderText
			 = laco10dataGridView.Columns[4].HeaderText
			 = laco11dataGridView.Columns[4].HeaderText
			 = laco12dataGridView.Columns[4].HeaderText
			 = laco13dataGridView.Columns[4].HeaderText
			 = textos(88, a);
			laco1dataGridView.Columns[7].HeaderText
			 = laco2dataGridView.Columns[7].HeaderText
			 = laco3dataGridView.Columns[7].HeaderText
			 = laco4dataGridView.Columns[7].HeaderText
			 = laco5dataGridView.Columns[7].HeaderText
			 = laco6dataGridView.Columns[7].HeaderText
			 = laco7dataGridView.Columns[7].HeaderText
			 = laco8dataGridView.Columns[7].HeaderText
			 = laco9dataGridView.Columns[7].HeaderText
			 = laco10dataGridView.Columns[7].HeaderText
			 = laco11dataGridView.Columns[7].HeaderText
			 = laco12dataGridView.Columns[7].HeaderText
			 = laco13dataGridView.Columns[7].HeaderText
			 = textos(172, a);
			// The device and current group labels follow; their text indexes run from 92 to 102.
			grpboxdevices.Text = textos(92, a);
			lbldetector.Text = textos(93, a);
			lblbotoneira.Text = textos(94, a);
			lblsirene.Text = textos(95, a);
			lblmodulo.Text = textos(96, a);
			lbltotins.Text = textos(97, a);
			lblinsert.Text = textos(98, a);
			lbldisponi.Text = textos(99, a);
			grpboxcurrent.Text = textos(100, a);
			lblquisloop.Text = textos(101, a);
			lblalarmeloop.Text = textos(102, a);
			// The loop status text that verdispositivos puts back follows the language too.
			backup = textos(136, a);
			// These two calls run before altera is restored below, so any change they make to it
			// is discarded as well.
			locstring();
			traduzcoluna();
			altera = altera1;
		}
		#endregion [END Traduzir Visual]
	}
	#endregion [END Início Cálculo de endereçoes)
}
