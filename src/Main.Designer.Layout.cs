/*
 * Finishes building the Main window by wiring event handlers and placing the left-hand button
 * panel and the top-right menu button. It also binds several BindingSource objects to named tables
 * of loopDataSet, sets up the table adapters and the manager, and defines three parallel sets of
 * grid columns over the same row fields. The closing block then resumes layout on every container
 * and ends batched initialization on grids, binding sources, pictures and the dataset, so the
 * settings above take effect together. A single layout pass on the form itself comes last.
 */
using Loop_Calculator.LoopDataSetTableAdapters;
namespace Loop_Calculator
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run last; it ends the init and layout suspended earlier.
        /// </summary>
        private void InitializeLayout()
        {
            // Looks up embedded resources keyed by the Main type; it is used here only for
            // btnmenu.Image and printPreviewDialog1.Icon, and a key it cannot find yields null, so
            // the image or icon is simply absent.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            // Each of these three styles is assigned to exactly one "quant" column below, so
            // changing the alignment on one style never affects the other two grids' columns.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            // From here the handler runs on each click of that menu item; removing this line
            // leaves the item visible but inert.
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // With Top, Bottom and Left anchors the panel keeps its distance to the form's top,
            // bottom and left edges: its height follows the form's client height while its 162 px
            // width stays fixed.
            this.pnlbotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlbotoes.BackColor = System.Drawing.Color.White;
            // Controls.Add appends to the panel's collection, and lower indices sit higher in
            // z-order, so btnacessories is drawn above everything added after it wherever they
            // overlap.
            this.pnlbotoes.Controls.Add(this.btnacessories);
            this.pnlbotoes.Controls.Add(this.btnrepeater);
            // paneldevices and lstequipment share the panel with the buttons; because they are
            // added after some buttons, those earlier buttons cover them where the areas overlap.
            this.pnlbotoes.Controls.Add(this.paneldevices);
            this.pnlbotoes.Controls.Add(this.btndetector);
            this.pnlbotoes.Controls.Add(this.btnpainel);
            this.pnlbotoes.Controls.Add(this.btncallpoint);
            this.pnlbotoes.Controls.Add(this.btnmodule);
            this.pnlbotoes.Controls.Add(this.btnsirene);
            this.pnlbotoes.Controls.Add(this.btninterface);
            this.pnlbotoes.Controls.Add(this.lstequipment);
            this.pnlbotoes.Controls.Add(this.btnsounder);
            // The panel starts at y = 24, exactly where btnmenu ends (y −1 plus height 25), so the
            // button row along the top and the side panel meet without a gap.
            this.pnlbotoes.Location = new System.Drawing.Point(0, 24);
            this.pnlbotoes.Name = "pnlbotoes";
            // Because of the Bottom anchor, this 549 px height is only the starting value; if the
            // client area grows by 50 px, the panel grows to 599 px.
            this.pnlbotoes.Size = new System.Drawing.Size(162, 549);
            this.pnlbotoes.TabIndex = 138;
            // 
            // btnacessories
            // 
            this.btnacessories.BackColor = System.Drawing.Color.Gainsboro;
            // A zero border size together with the Flat style draws the button as a plain
            // Gainsboro block with no outline.
            this.btnacessories.FlatAppearance.BorderSize = 0;
            this.btnacessories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // Bold Calibri 11 pt sets these buttons apart from the form's regular Calibri 11 pt
            // set further down.
            this.btnacessories.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Buttons in this panel are 160 px wide and 20 px tall and stacked at fixed y offsets,
            // so this one fills the strip from y 80 to 100 inside pnlbotoes.
            this.btnacessories.Location = new System.Drawing.Point(0, 80);
            this.btnacessories.Name = "btnacessories";
            this.btnacessories.Size = new System.Drawing.Size(160, 20);
            this.btnacessories.TabIndex = 133;
            this.btnacessories.Text = "Acessórios";
            // Compatible text rendering draws the caption with GDI+ instead of GDI, which can
            // change glyph widths and therefore where text wraps or clips in a 20 px tall button.
            this.btnacessories.UseCompatibleTextRendering = true;
            // With mnemonics off, an ampersand in Text prints literally instead of marking an Alt
            // access key.
            this.btnacessories.UseMnemonic = false;
            // Must stay false for the Gainsboro BackColor to show; with true the button paints the
            // system visual-style background and ignores BackColor.
            this.btnacessories.UseVisualStyleBackColor = false;
            // The button starts hidden and cannot take focus or clicks until some code sets
            // Visible to true.
            this.btnacessories.Visible = false;
            this.btnacessories.Click += new System.EventHandler(this.btnacessories_Click);
            // 
            // btnrepeater
            // 
            this.btnrepeater.BackColor = System.Drawing.Color.Gainsboro;
            this.btnrepeater.FlatAppearance.BorderSize = 0;
            this.btnrepeater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnrepeater.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This button occupies the strip from y 20 to 40, so it and btnacessories (80 to 100)
            // do not overlap.
            this.btnrepeater.Location = new System.Drawing.Point(0, 20);
            this.btnrepeater.Name = "btnrepeater";
            this.btnrepeater.Size = new System.Drawing.Size(160, 20);
            this.btnrepeater.TabIndex = 132;
            this.btnrepeater.Text = "Repetidores";
            this.btnrepeater.UseCompatibleTextRendering = true;
            this.btnrepeater.UseMnemonic = false;
            this.btnrepeater.UseVisualStyleBackColor = false;
            // Hidden at start like btnacessories; its Click handler is wired below but fires only
            // once the button is made visible.
            this.btnrepeater.Visible = false;
            this.btnrepeater.Click += new System.EventHandler(this.btnrepeater_Click);
            // 
            // btnmenu
            // 
            this.btnmenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The Top and Right anchor keeps this button pinned to the top-right corner: at x 764
            // with width 30 its right edge is at 794, the client width set below.
            this.btnmenu.FlatAppearance.BorderSize = 0;
            // The cast assumes the resource entry holds an Image; if the entry held another type,
            // the cast would throw while the form is being built.
            this.btnmenu.Image = ((System.Drawing.Image)(resources.GetObject("btnmenu.Image")));
            this.btnmenu.Location = new System.Drawing.Point(764, -1);
            this.btnmenu.Name = "btnmenu";
            this.btnmenu.Size = new System.Drawing.Size(30, 25);
            this.btnmenu.TabIndex = 139;
            this.btnmenu.UseVisualStyleBackColor = true;
            // Starts hidden, so neither its Click nor its MouseHover handler can fire until it is
            // shown.
            this.btnmenu.Visible = false;
            this.btnmenu.Click += new System.EventHandler(this.btnmenu_Click);
            // MouseHover fires after the pointer rests over the button for the system hover time,
            // separate from Click, so both handlers can run during the same visit.
            this.btnmenu.MouseHover += new System.EventHandler(this.btnmenu_MouseHover);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            // The strip contains only the delete item; it does nothing until some control's
            // ContextMenuStrip property points at it.
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 107 × 26 fits the single 106 × 22 item plus the strip's margins.
            this.contextMenuStrip1.Size = new System.Drawing.Size(107, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.deleteToolStripMenuItem.Text = "delete";
            // Right-click actions through this strip reach deleteToolStripMenuItem_Click; the
            // strip supplies no information about which row or control was clicked.
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            // Zero scroll margin and minimum size leave scrolling inside the preview to the
            // preview control.
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            // The preview renders pages by raising printDocument1's PrintPage event, so the
            // preview and real printing share the same printDocument1_PrintPage drawing code.
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            // Same resource lookup as btnmenu.Image; a missing entry leaves the dialog with a null
            // icon.
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // The dialog stays hidden until ShowDialog or Show is called on it.
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // lacoBindingSource
            // 
            this.lacoBindingSource.DataMember = "Laco";
            // DataMember is set before DataSource so that, once the source's initialization ends
            // near the bottom of this method, the binding resolves straight to the "Laco" table of
            // loopDataSet.
            this.lacoBindingSource.DataSource = this.loopDataSet;
            // 
            // sirenesConvBindingSource
            // 
            this.sirenesConvBindingSource.DataMember = "SirenesConv";
            // Points at the "SirenesConv" table of the same dataset, so edits through this source
            // and any other view of that table share the same rows.
            this.sirenesConvBindingSource.DataSource = this.loopDataSet;
            // 
            // painelBindingSource
            // 
            this.painelBindingSource.DataMember = "Painel";
            // Same pattern for the "Painel" table: the binding is finalized only when EndInit runs
            // on this source at the end.
            this.painelBindingSource.DataSource = this.loopDataSet;
            // 
            // dispositivosBindingSource
            // 
            this.dispositivosBindingSource.DataMember = "Dispositivos";
            // Binds to the "Dispositivos" table; dispositivosTableAdapter with ClearBeforeFill set
            // is the adapter whose Fill would refill that table.
            this.dispositivosBindingSource.DataSource = this.loopDataSet;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.AcessoriosTableAdapter = null;
            // When true, UpdateAll copies the dataset before writing so the in-memory rows can be
            // restored if the save throws partway through.
            this.tableAdapterManager.BackupDataSetBeforeUpdate = true;
            // No connection is set here; with Connection and every adapter slot null, the manager
            // has nothing to save through until code assigns them.
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.DispositivosTableAdapter = null;
            this.tableAdapterManager.InterfaceTableAdapter = null;
            this.tableAdapterManager.LacosTableAdapter = null;
            this.tableAdapterManager.LacoTableAdapter = null;
            this.tableAdapterManager.LangTableAdapter = null;
            this.tableAdapterManager.PainelTableAdapter = null;
            this.tableAdapterManager.SirenesConvTableAdapter = null;
            this.tableAdapterManager.SirenesTableAdapter = null;
            this.tableAdapterManager.SistemaInterfaceTableAdapter = null;
            this.tableAdapterManager.SistemaTableAdapter = null;
            // InsertUpdateDelete applies all inserts across tables first, then updates, then
            // deletes, so new parent rows exist before child rows refer to them and children are
            // removed before their parents.
            this.tableAdapterManager.UpdateOrder = Loop_Calculator.LoopDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dispositivosTableAdapter
            // 
            this.dispositivosTableAdapter.ClearBeforeFill = true;
            // 
            // interfaceTableAdapter
            // 
            this.interfaceTableAdapter.ClearBeforeFill = true;
            // 
            // painelTableAdapter
            // 
            this.painelTableAdapter.ClearBeforeFill = true;
            // 
            // sirenesConvTableAdapter
            // 
            this.sirenesConvTableAdapter.ClearBeforeFill = true;
            // 
            // langBindingSource
            // 
            this.langBindingSource.DataMember = "Lang";
            // Binds the "Lang" table; langTableAdapter, like every adapter here, has
            // ClearBeforeFill set, so each Fill replaces the table's rows instead of appending
            // duplicates.
            this.langBindingSource.DataSource = this.loopDataSet;
            // 
            // langTableAdapter
            // 
            this.langTableAdapter.ClearBeforeFill = true;
            // 
            // sistemaInterfaceTableAdapter
            // 
            this.sistemaInterfaceTableAdapter.ClearBeforeFill = true;
            // 
            // lacosTableAdapter
            // 
            this.lacosTableAdapter.ClearBeforeFill = true;
            // 
            // sistemaTableAdapter
            // 
            this.sistemaTableAdapter.ClearBeforeFill = true;
            // 
            // sirenesTableAdapter
            // 
            this.sirenesTableAdapter.ClearBeforeFill = true;
            // 
            // lacoTableAdapter
            // 
            this.lacoTableAdapter.ClearBeforeFill = true;
            // 
            // acessoriosTableAdapter
            // 
            this.acessoriosTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.DataPropertyName = "idsistema";
            // idsistema and numlaco columns are hidden but still bound, so code can read a row's
            // keys from the grid's cells or bound items without showing them.
            this.dataGridViewTextBoxColumn53.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn53.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.Visible = false;
            // Width on a hidden column only matters if the column is later shown, when it would
            // appear 30 px wide.
            this.dataGridViewTextBoxColumn53.Width = 30;
            // 
            // dataGridViewTextBoxColumn54
            // 
            this.dataGridViewTextBoxColumn54.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn54.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn54.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            this.dataGridViewTextBoxColumn54.Visible = false;
            this.dataGridViewTextBoxColumn54.Width = 30;
            // 
            // dataGridViewTextBoxColumn55
            // 
            this.dataGridViewTextBoxColumn55.DataPropertyName = "quant";
            // The alignment is set on the style before the style is assigned, centering the number
            // in every cell of this quant column.
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn55.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn55.HeaderText = "quant";
            this.dataGridViewTextBoxColumn55.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn55.Name = "dataGridViewTextBoxColumn55";
            // NotSortable keeps header clicks from reordering rows, so rows stay in the order the
            // bound table supplies them.
            this.dataGridViewTextBoxColumn55.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn55.Width = 80;
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn56.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn56.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            // grupo and dispo are read-only, so quant is the only visible text column in this set
            // that the user can edit.
            this.dataGridViewTextBoxColumn56.ReadOnly = true;
            this.dataGridViewTextBoxColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn56.Width = 200;
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.DataPropertyName = "dispo";
            this.dataGridViewTextBoxColumn57.HeaderText = "dispo";
            this.dataGridViewTextBoxColumn57.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.ReadOnly = true;
            this.dataGridViewTextBoxColumn57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn57.Width = 160;
            // 
            // dataGridViewTextBoxColumn58
            // 
            this.dataGridViewTextBoxColumn58.DataPropertyName = "iquisloop";
            this.dataGridViewTextBoxColumn58.HeaderText = "iquisloop";
            this.dataGridViewTextBoxColumn58.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
            // iquisloop and ialarmloop are bound but hidden, carrying per-row values for code
            // without putting them on screen.
            this.dataGridViewTextBoxColumn58.Visible = false;
            this.dataGridViewTextBoxColumn58.Width = 200;
            // 
            // dataGridViewTextBoxColumn59
            // 
            this.dataGridViewTextBoxColumn59.DataPropertyName = "ialarmloop";
            this.dataGridViewTextBoxColumn59.HeaderText = "ialarmloop";
            this.dataGridViewTextBoxColumn59.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            this.dataGridViewTextBoxColumn59.Visible = false;
            this.dataGridViewTextBoxColumn59.Width = 200;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn1.DataPropertyName = "obs";
            this.dataGridViewImageColumn1.HeaderText = "obs";
            this.dataGridViewImageColumn1.MinimumWidth = 10;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // Resizable False stops the user dragging this column's border, so its width always
            // comes from the Fill calculation.
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn37.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn37.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.Visible = false;
            this.dataGridViewTextBoxColumn37.Width = 200;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn38.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn38.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.Visible = false;
            this.dataGridViewTextBoxColumn38.Width = 200;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "quant";
            // Its own style instance centers this quant column independently of the other two
            // sets.
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn39.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn39.HeaderText = "quant";
            this.dataGridViewTextBoxColumn39.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // This second set is narrower: quant 50, grupo 50, dispo 200 and a fixed 50 px obs,
            // with no Fill column, so a wider grid leaves empty space on the right.
            this.dataGridViewTextBoxColumn39.Width = 50;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn40.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn40.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn40.Width = 50;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "dispo";
            this.dataGridViewTextBoxColumn41.HeaderText = "dispo";
            this.dataGridViewTextBoxColumn41.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn41.Width = 200;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "iquisloop";
            this.dataGridViewTextBoxColumn42.HeaderText = "iquisloop";
            this.dataGridViewTextBoxColumn42.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.Visible = false;
            this.dataGridViewTextBoxColumn42.Width = 200;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.DataPropertyName = "ialarmloop";
            this.dataGridViewTextBoxColumn43.HeaderText = "ialarmloop";
            this.dataGridViewTextBoxColumn43.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.Visible = false;
            this.dataGridViewTextBoxColumn43.Width = 200;
            // 
            // obs
            // 
            this.obs.DataPropertyName = "obs";
            this.obs.HeaderText = "obs";
            this.obs.MinimumWidth = 10;
            this.obs.Name = "obs";
            this.obs.ReadOnly = true;
            this.obs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // Unlike the other two obs columns, this one has a fixed 50 px width and no Fill mode.
            this.obs.Width = 50;
            // 
            // dataGridViewTextBoxColumn67
            // 
            this.dataGridViewTextBoxColumn67.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn67.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn67.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
            this.dataGridViewTextBoxColumn67.Visible = false;
            this.dataGridViewTextBoxColumn67.Width = 30;
            // 
            // dataGridViewTextBoxColumn68
            // 
            this.dataGridViewTextBoxColumn68.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn68.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn68.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn68.Name = "dataGridViewTextBoxColumn68";
            this.dataGridViewTextBoxColumn68.Visible = false;
            // This set repeats the first set's widths except that hidden numlaco is 200 px instead
            // of 30.
            this.dataGridViewTextBoxColumn68.Width = 200;
            // 
            // dataGridViewTextBoxColumn69
            // 
            this.dataGridViewTextBoxColumn69.DataPropertyName = "quant";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn69.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn69.HeaderText = "quant";
            this.dataGridViewTextBoxColumn69.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn69.Name = "dataGridViewTextBoxColumn69";
            this.dataGridViewTextBoxColumn69.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Centered and editable like the other quant columns; the 80 px width matches the
            // first set.
            this.dataGridViewTextBoxColumn69.Width = 80;
            // 
            // dataGridViewTextBoxColumn70
            // 
            this.dataGridViewTextBoxColumn70.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn70.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn70.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn70.Name = "dataGridViewTextBoxColumn70";
            this.dataGridViewTextBoxColumn70.ReadOnly = true;
            this.dataGridViewTextBoxColumn70.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn70.Width = 200;
            // 
            // dataGridViewTextBoxColumn71
            // 
            this.dataGridViewTextBoxColumn71.DataPropertyName = "dispo";
            this.dataGridViewTextBoxColumn71.HeaderText = "dispo";
            this.dataGridViewTextBoxColumn71.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn71.Name = "dataGridViewTextBoxColumn71";
            this.dataGridViewTextBoxColumn71.ReadOnly = true;
            this.dataGridViewTextBoxColumn71.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn71.Width = 160;
            // 
            // dataGridViewTextBoxColumn72
            // 
            this.dataGridViewTextBoxColumn72.DataPropertyName = "iquisloop";
            this.dataGridViewTextBoxColumn72.HeaderText = "iquisloop";
            this.dataGridViewTextBoxColumn72.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn72.Name = "dataGridViewTextBoxColumn72";
            this.dataGridViewTextBoxColumn72.Visible = false;
            this.dataGridViewTextBoxColumn72.Width = 200;
            // 
            // dataGridViewTextBoxColumn73
            // 
            this.dataGridViewTextBoxColumn73.DataPropertyName = "ialarmloop";
            this.dataGridViewTextBoxColumn73.HeaderText = "ialarmloop";
            this.dataGridViewTextBoxColumn73.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn73.Name = "dataGridViewTextBoxColumn73";
            this.dataGridViewTextBoxColumn73.Visible = false;
            this.dataGridViewTextBoxColumn73.Width = 200;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn3.DataPropertyName = "obs";
            this.dataGridViewImageColumn3.HeaderText = "obs";
            this.dataGridViewImageColumn3.MinimumWidth = 10;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            // The client area is 794 px wide, which is where btnmenu's right edge (764 + 30)
            // lands.
            this.ClientSize = new System.Drawing.Size(794, 572);
            // btnmenu is added first and so sits at the top of the form's z-order, staying above
            // tabulador and menuStrip1 where they overlap in the top row.
            this.Controls.Add(this.btnmenu);
            this.Controls.Add(this.tabulador);
            this.Controls.Add(this.pnlbotoes);
            this.Controls.Add(this.pnlstart);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // FixedSingle stops the user from drag-resizing the border, so the anchors on
            // pnlbotoes and btnmenu act only when the size changes some other way, for example
            // through DPI scaling or code.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // Naming the main strip lets the form route Alt-key menu activation to menuStrip1.
            this.MainMenuStrip = this.menuStrip1;
            // MinimumSize bounds the whole window including its border, while ClientSize above
            // sets only the inner area.
            this.MinimumSize = new System.Drawing.Size(775, 520);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // FormClosing runs before the form closes and can cancel it through the event args, so
            // any save-or-discard check belongs in Main_FormClosing.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            // Load runs once, before the form is first shown, after this method has set every
            // property above.
            this.Load += new System.EventHandler(this.Main_Load);
            // Activated and Deactivate fire every time the window gains or loses focus, so their
            // handlers can run many times per session.
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.Deactivate += new System.EventHandler(this.Main_Deactivate);
            // ResumeLayout(false) re-enables layout without running it at once, avoiding one pass
            // per container; the PerformLayout calls that follow force a pass only where one is
            // needed.
            this.tabulador.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnldadosprojecto.ResumeLayout(false);
            this.pnldadosprojecto.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.pnlselectedpanel.ResumeLayout(false);
            this.pnlselectedpanel.PerformLayout();
            this.pnlsisacessorios.ResumeLayout(false);
            // The EndInit calls after this panel let each grid apply its columns and DataSource
            // together; loopDataSet ends its initialization before the binding sources that name
            // its tables end theirs at the bottom.
            this.pnlsisacessorios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acessoriosDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acessoriosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loopDataSet)).EndInit();
            this.grpBoxLacosTotal.ResumeLayout(false);
            this.grpBoxLacosTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceBindingSource)).EndInit();
            this.pnltotal.ResumeLayout(false);
            this.pnltotal.PerformLayout();
            this.pnlsissirenes.ResumeLayout(false);
            this.pnlsissirenes.PerformLayout();
            this.pnlsisinterface.ResumeLayout(false);
            this.pnlsisinterface.PerformLayout();
            this.pnlrespanel.ResumeLayout(false);
            this.pnlrespanel.PerformLayout();
            this.pnlsispaineis.ResumeLayout(false);
            this.pnlsispaineis.PerformLayout();
            // Each tab page is resumed after its child panels, so inner containers are ready
            // before the page around them.
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView1)).EndInit();
            this.pnlloopinfotop.ResumeLayout(false);
            this.pnlloopinfotop.PerformLayout();
            this.panelrestop.ResumeLayout(false);
            this.panelrestop.PerformLayout();
            this.panelres.ResumeLayout(false);
            this.grpboxcurrent.ResumeLayout(false);
            this.grpboxcurrent.PerformLayout();
            this.grpboxdevices.ResumeLayout(false);
            this.grpboxdevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgwrong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgright)).EndInit();
            // Each of the thirteen loop tab pages is resumed and then its grid ends
            // initialization; lacosBindingSource ends right after the first grid.
            this.tabLacos.ResumeLayout(false);
            this.tabLoop1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco1dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lacosBindingSource)).EndInit();
            this.tabLoop2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco2dataGridView)).EndInit();
            this.tabLoop3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco3dataGridView)).EndInit();
            this.tabLoop4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco4dataGridView)).EndInit();
            this.tabLoop5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco5dataGridView)).EndInit();
            this.tabLoop6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco6dataGridView)).EndInit();
            this.tabLoop7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco7dataGridView)).EndInit();
            this.tabLoop8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco8dataGridView)).EndInit();
            this.tabLoop9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco9dataGridView)).EndInit();
            this.tabLoop10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco10dataGridView)).EndInit();
            this.tabLoop11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco11dataGridView)).EndInit();
            this.tabLoop12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco12dataGridView)).EndInit();
            this.tabLoop13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.laco13dataGridView)).EndInit();
            // Panels and group boxes that hold text boxes or labels get an explicit PerformLayout
            // so their children are positioned before the form's own pass.
            this.pnlsislacos.ResumeLayout(false);
            this.pnlsislacos.PerformLayout();
            this.pnlloopinfo.ResumeLayout(false);
            this.grpboxres.ResumeLayout(false);
            this.grpboxres.PerformLayout();
            this.grpboxseccao.ResumeLayout(false);
            this.grpboxseccao.PerformLayout();
            this.grpboxinfo.ResumeLayout(false);
            this.grpboxinfo.PerformLayout();
            this.grpboxlength.ResumeLayout(false);
            this.grpboxlength.PerformLayout();
            this.paneldevices.ResumeLayout(false);
            this.paneldevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxprod)).EndInit();
            this.pnlstart.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            // pnlbotoes resumes without a forced pass of its own; its anchored size and position
            // are settled by the form's PerformLayout at the end.
            this.pnlbotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            // contextMenuStrip1 is resumed here even though it is not a child of the form, since a
            // strip lays out its own items.
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lacoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesConvBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.painelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).EndInit();
            // Resuming the form last, after every child, means the single PerformLayout below lays
            // out the whole form once with all anchors, sizes and DPI scaling in place.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
