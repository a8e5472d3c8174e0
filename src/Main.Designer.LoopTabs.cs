/*
 * Builds ten tab pages, each holding a DataGridView that lists the Lacos table of loopDataSet
 * through lacosBindingSource. Every grid gets the same fixed layout, locked sizing, no user-added
 * or deleted rows, and hand-picked columns instead of generated ones. The columns bind by
 * DataPropertyName to idsistema, numlaco, quant, grupo, dispo, iquisloop, ialarmloop and obs. Each
 * grid sends its mouse, key, edit and error events to its own handlers on Main, and the binding
 * source calls first_row_current whenever its list changes. The grid, column, page and
 * binding-source fields must exist before this runs, because it only sets their properties.
 */
namespace Loop_Calculator {
    public partial class Main : System.Windows.Forms.Form {
        /// <summary>
        /// All ten loop grids bind lacosBindingSource, so they share one current row.
        /// </summary>
        void InitializeLoopTabs() {
            // Twenty-six styles are made here, and each goes to exactly one property below. There
            // are two per grid, one for alternating rows and one for column headers, plus one
            // quant-column style for each of grids 3 and 5 through 9. No style object is shared,
            // so changing one grid's header look later leaves the other nine as they are.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            // AutoScroll adds page scroll bars only when a child runs past the client area. The
            // grid at (3,3), sized 470 by 200, ends at x 473 and y 203. That is inside the 480 by
            // 207 page, so at these sizes no page scroll bars appear.
            tabLoop1.AutoScroll = true;
            // UseVisualStyleBackColor is set true further down, so a TabPage paints the themed tab
            // background while visual styles are active. This gray shows only when visual styles
            // are off.
            tabLoop1.BackColor = System.Drawing.Color.Gray;
            tabLoop1.Controls.Add(this.laco1dataGridView);
            // A TabControl sets the bounds of its pages itself, so this location and size match
            // the page area it would assign anyway. The grid's 3 pixel offset and 470 by 200 size
            // are laid out inside that 480 by 207 area.
            tabLoop1.Location = new System.Drawing.Point(4, 22);
            tabLoop1.Name = "tabLoop1";
            tabLoop1.Size = new System.Drawing.Size(480, 207);
            // TabIndex counts from 0 while the caption counts from 1, so page n has TabIndex n - 1
            // and Text n. For example, page 10 ends at TabIndex 9.
            tabLoop1.TabIndex = 0;
            tabLoop1.Text = "1";
            tabLoop1.UseVisualStyleBackColor = true;
            // 
            // laco1dataGridView
            // 
            laco1dataGridView.AllowUserToAddRows = false;
            // Rows come only from the bound list. With AllowUserToAddRows off, no blank new row is
            // drawn at the bottom. With deletion off, the Delete key leaves the selected Lacos row
            // in place.
            laco1dataGridView.AllowUserToDeleteRows = false;
            // Users can't drag column widths or row heights. The widths given to each column are
            // therefore exactly what users see, and an accidental drag can't change them.
            laco1dataGridView.AllowUserToResizeColumns = false;
            laco1dataGridView.AllowUserToResizeRows = false;
            // Alternate rows are painted White, the same as the grid background set below. On a
            // white window color this gives no visible banding, and changing this one color would
            // add banding to this grid only.
            dataGridViewCellStyle91.BackColor = System.Drawing.Color.White;
            laco1dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle91;
            // This is set before DataSource so that only the columns added through AddRange are
            // shown. If it were true, binding would also generate columns from the Lacos fields.
            laco1dataGridView.AutoGenerateColumns = false;
            // BackgroundColor fills the area below the last row and to the right of the last
            // column. A short or empty list therefore shows white there instead of the
            // application-workspace color.
            laco1dataGridView.BackgroundColor = System.Drawing.Color.White;
            // The grid has no border of its own; its edge is just its white background against the
            // page. The page color shows in a 7 pixel gap on the right (480 - 473) and a 4 pixel
            // gap below (207 - 203).
            laco1dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Copying is turned off for this grid, so Ctrl+C puts nothing on the clipboard.
            laco1dataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            // Header cells are centered on the Control color. WrapMode True works with the
            // AutoSize header height mode set below: a caption too long for its column breaks onto
            // more lines, and the header row grows to fit instead of cutting the text off.
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle92.BackColor = System.Drawing.SystemColors.Control;
            // GraphicsUnit.Point makes 11 a point size, so the header's pixel height follows the
            // screen DPI. The byte argument is the GDI character set passed to the font.
            dataGridViewCellStyle92.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle92.ForeColor = System.Drawing.SystemColors.WindowText;
            // The selection colors are the system highlight pair, so a header cell drawn as
            // selected matches other selected items in the system theme.
            dataGridViewCellStyle92.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle92.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // EnableHeadersVisualStyles is not set here, so it keeps its default of true. While
            // visual styles are on, the theme draws the header background and this style's
            // BackColor is ignored, but font, alignment and wrapping still apply.
            laco1dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle92;
            // AutoSize recomputes the header height from the captions and the font, which lets the
            // wrapped Calibri captions show in full. In this mode the user can't drag the header
            // height.
            laco1dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The order in AddRange is the left-to-right display order. A DataGridViewColumn can
            // belong to only one grid, so each grid has its own eight column objects; adding one
            // grid's column to another throws InvalidOperationException.
            laco1dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.obs});
            // The grid reads its rows and its current position from the binding source, not from
            // the DataSet. A Filter or Sort set on lacosBindingSource would therefore change the
            // rows shown in all ten tabs at once.
            laco1dataGridView.DataSource = this.lacosBindingSource;
            laco1dataGridView.Location = new System.Drawing.Point(3, 3);
            // Only one cell or row can be selected at a time, so a handler working on the
            // selection sees at most one row.
            laco1dataGridView.MultiSelect = false;
            laco1dataGridView.Name = "laco1dataGridView";
            // Row header cells get a flat single-line border instead of the default raised one.
            // The other nine grids leave this at its default.
            laco1dataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            // The row header stays 82 pixels wide and can't be resized. That leaves 470 - 82 = 388
            // pixels for data columns, minus the width of the vertical scroll bar once the rows
            // overflow the 200 pixel height.
            laco1dataGridView.RowHeadersWidth = 82;
            laco1dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Horizontal scrolling is never offered, so the visible columns share whatever width
            // is left beside the row header. Only the row list scrolls.
            laco1dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco1dataGridView.Size = new System.Drawing.Size(470, 200);
            laco1dataGridView.TabIndex = 0;
            laco1dataGridView.Tag = "";
            // Handlers are attached after every property is set, DataSource included, so nothing
            // raised while the grid is being configured reaches them. CellClick fires when a click
            // is released over a cell, including header cells, which have a row or column index of
            // -1. MouseDown fires earlier, on the press, anywhere in the grid.
            laco1dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco1dataGridView_CellClick);
            // CellMouseMove fires repeatedly while the pointer moves inside a cell, and
            // CellMouseLeave fires once when the pointer leaves that cell. Over column headers the
            // row index is -1, and over row headers the column index is -1. A handler that indexes
            // Rows or Columns with these values must allow for -1.
            laco1dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco1dataGridView_CellMouseLeave);
            laco1dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco1dataGridView_CellMouseMove);
            // CellValueChanged fires after a changed value is committed, for example an edited
            // quant once the user leaves the cell. It also fires when code assigns a cell's Value,
            // so a handler that writes cells of this grid can trigger itself again.
            laco1dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco1dataGridView_CellValueChanged);
            // DataError fires when a value can't be parsed, formatted or committed. Examples are
            // text typed into a cell whose bound field is numeric, or an obs value the image
            // column can't draw. With a handler attached, the grid shows no error dialog of its
            // own.
            laco1dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco1dataGridView_DataError);
            // KeyUp fires after the grid has already handled the key press. After an arrow key,
            // the current cell has therefore already moved when this handler runs.
            laco1dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco1dataGridView_KeyUp);
            // For the same click, MouseDown comes before CellClick and reports the button and the
            // location. It also fires over headers and over empty background, where no cell is
            // under the pointer.
            laco1dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco1dataGridView_MouseDown);
            // 
            // lacosBindingSource
            // 
            this.lacosBindingSource.DataMember = "Lacos";
            // DataMember, set just before this line, names the table inside loopDataSet. The
            // binding source resolves it once the data set is attached and exposes that table's
            // rows as its list. The ten grids already point at this binding source, so they follow
            // that list without being reassigned.
            this.lacosBindingSource.DataSource = this.loopDataSet;
            // ListChanged fires for added, deleted, moved and changed rows and for full resets,
            // including every committed edit in any of the ten grids. first_row_current therefore
            // runs often, not only when rows are loaded. It is attached after DataSource, so it
            // only sees list changes made after this point.
            this.lacosBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.first_row_current);
            // 
            // tabLoop2
            // 
            tabLoop2.AutoScroll = true;
            tabLoop2.BackColor = System.Drawing.Color.Gray;
            // Each page holds exactly one control, its grid. Adding the grid to the page's
            // Controls makes it show with the page and be disposed along with it.
            tabLoop2.Controls.Add(this.laco2dataGridView);
            tabLoop2.Location = new System.Drawing.Point(4, 22);
            tabLoop2.Name = "tabLoop2";
            tabLoop2.Size = new System.Drawing.Size(480, 207);
            // Page 2 matches page 1 in every property except its TabIndex of 1 and its caption
            // '2'.
            tabLoop2.TabIndex = 1;
            tabLoop2.Text = "2";
            tabLoop2.UseVisualStyleBackColor = true;
            // 
            // laco2dataGridView
            // 
            laco2dataGridView.AllowUserToAddRows = false;
            // Like the first grid, the second refuses user-added and user-deleted rows and has
            // locked sizing. It sets no ClipboardCopyMode, so Ctrl+C here copies the selected
            // cells under the grid's default copy mode.
            laco2dataGridView.AllowUserToDeleteRows = false;
            laco2dataGridView.AllowUserToResizeColumns = false;
            laco2dataGridView.AllowUserToResizeRows = false;
            // This grid's alternating-row style is its own object, even though its content matches
            // the first grid's.
            dataGridViewCellStyle93.BackColor = System.Drawing.Color.White;
            laco2dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle93;
            laco2dataGridView.AutoGenerateColumns = false;
            // The white background here too makes the empty space under the rows match the white
            // rows.
            laco2dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco2dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // This header style has the same settings as the first grid's but is a separate
            // object, so a header change made for this grid alone doesn't spread to the others.
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle94.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle94.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle94.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle94.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle94.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle94.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco2dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle94;
            laco2dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Seven text columns and then the image column, in display order. As in every grid,
            // these column objects belong to this grid only.
            laco2dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewTextBoxColumn54,
            this.dataGridViewTextBoxColumn55,
            this.dataGridViewTextBoxColumn56,
            this.dataGridViewTextBoxColumn57,
            this.dataGridViewTextBoxColumn58,
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewImageColumn1});
            // Every grid shares one currency manager through this binding source, so picking a row
            // here moves the current row in all ten. Each grid still keeps its own current column
            // and its own scroll offset.
            laco2dataGridView.DataSource = this.lacosBindingSource;
            laco2dataGridView.Location = new System.Drawing.Point(3, 3);
            laco2dataGridView.MultiSelect = false;
            laco2dataGridView.Name = "laco2dataGridView";
            // RowHeadersBorderStyle is left at its default here, so this grid's row headers draw
            // raised borders instead of the first grid's single line.
            laco2dataGridView.RowHeadersWidth = 82;
            laco2dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco2dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco2dataGridView.Size = new System.Drawing.Size(470, 200);
            laco2dataGridView.TabIndex = 0;
            // Each grid has its own set of handler methods named after it. A change in how one
            // grid reacts has to be made in that grid's handler, and repeated in the others if
            // they should match.
            laco2dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco2dataGridView_CellClick);
            laco2dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco2dataGridView_CellMouseLeave);
            laco2dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco2dataGridView_CellMouseMove);
            laco2dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco2dataGridView_CellValueChanged);
            laco2dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco2dataGridView_DataError);
            laco2dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco2dataGridView_KeyUp);
            laco2dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco2dataGridView_MouseDown);
            // 
            // tabLoop3
            // 
            tabLoop3.AutoScroll = true;
            tabLoop3.BackColor = System.Drawing.Color.Gray;
            tabLoop3.Controls.Add(this.laco3dataGridView);
            tabLoop3.Location = new System.Drawing.Point(4, 22);
            tabLoop3.Name = "tabLoop3";
            tabLoop3.Size = new System.Drawing.Size(480, 207);
            // Third page: TabIndex 2, caption '3', with the same 480 by 207 area and the same gray
            // fallback color as the others.
            tabLoop3.TabIndex = 2;
            tabLoop3.Text = "3";
            tabLoop3.UseVisualStyleBackColor = true;
            // 
            // laco3dataGridView
            // 
            laco3dataGridView.AllowUserToAddRows = false;
            // The third grid's row, sizing and color settings repeat the second grid's. Its
            // columns are configured further down, after its event wiring.
            laco3dataGridView.AllowUserToDeleteRows = false;
            laco3dataGridView.AllowUserToResizeColumns = false;
            laco3dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle95.BackColor = System.Drawing.Color.White;
            laco3dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle95;
            laco3dataGridView.AutoGenerateColumns = false;
            laco3dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco3dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle96.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle96.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle96.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle96.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle96.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle96.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco3dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle96;
            laco3dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns are 60 to 66 and then the image column, configured below. That gives
            // this grid the layout idsistema and numlaco hidden, then quant, grupo and dispo
            // visible, then iquisloop and ialarmloop hidden, with obs filling the rest.
            laco3dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn60,
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn62,
            this.dataGridViewTextBoxColumn63,
            this.dataGridViewTextBoxColumn64,
            this.dataGridViewTextBoxColumn65,
            this.dataGridViewTextBoxColumn66,
            this.dataGridViewImageColumn2});
            // This grid uses the shared binding source again. Each of its eight columns resolves
            // its DataPropertyName against the Lacos fields that source exposes.
            laco3dataGridView.DataSource = this.lacosBindingSource;
            laco3dataGridView.Location = new System.Drawing.Point(3, 3);
            laco3dataGridView.MultiSelect = false;
            laco3dataGridView.Name = "laco3dataGridView";
            laco3dataGridView.RowHeadersWidth = 82;
            laco3dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco3dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco3dataGridView.Size = new System.Drawing.Size(470, 200);
            laco3dataGridView.TabIndex = 0;
            // CellClick and MouseDown both fire for one click, and MouseDown runs first. Any state
            // set in the MouseDown handler is already in place when the CellClick handler runs.
            laco3dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco3dataGridView_CellClick);
            laco3dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco3dataGridView_CellMouseLeave);
            laco3dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco3dataGridView_CellMouseMove);
            laco3dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco3dataGridView_CellValueChanged);
            laco3dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco3dataGridView_DataError);
            laco3dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco3dataGridView_KeyUp);
            laco3dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco3dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn60
            // 
            dataGridViewTextBoxColumn60.DataPropertyName = "idsistema";
            // idsistema is bound but hidden. Its value stays on each row and can be read from the
            // row's cells or from its DataRowView, without taking any width. The Width of 30 has
            // no effect while Visible is false.
            dataGridViewTextBoxColumn60.HeaderText = "idsistema";
            dataGridViewTextBoxColumn60.MinimumWidth = 10;
            dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
            dataGridViewTextBoxColumn60.Visible = false;
            dataGridViewTextBoxColumn60.Width = 30;
            // 
            // dataGridViewTextBoxColumn61
            // 
            dataGridViewTextBoxColumn61.DataPropertyName = "numlaco";
            // HeaderText repeats the field name. The caption is never seen while the column is
            // hidden, but it becomes the header if Visible is turned on.
            dataGridViewTextBoxColumn61.HeaderText = "numlaco";
            dataGridViewTextBoxColumn61.MinimumWidth = 10;
            dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            dataGridViewTextBoxColumn61.Visible = false;
            dataGridViewTextBoxColumn61.Width = 30;
            // 
            // dataGridViewTextBoxColumn62
            // 
            dataGridViewTextBoxColumn62.DataPropertyName = "quant";
            // The quant cells get their own style that only centers the value, overriding the
            // grid's default left alignment. Colors and font still come from the row and grid
            // defaults.
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn62.DefaultCellStyle = dataGridViewCellStyle97;
            dataGridViewTextBoxColumn62.HeaderText = "quant";
            dataGridViewTextBoxColumn62.MinimumWidth = 10;
            dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            // Header clicks don't sort this column. Sorting a bound grid applies the sort to its
            // data source, here the shared binding source, which would reorder the rows in every
            // tab. With NotSortable set, the order changes only from code.
            dataGridViewTextBoxColumn62.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // The visible columns in this grid have fixed widths: quant 80, grupo 200 and dispo
            // 160, for 440 pixels in all. obs, in Fill mode, takes whatever width is left and
            // never less than its MinimumWidth of 10.
            dataGridViewTextBoxColumn62.Width = 80;
            // 
            // dataGridViewTextBoxColumn63
            // 
            dataGridViewTextBoxColumn63.DataPropertyName = "grupo";
            dataGridViewTextBoxColumn63.HeaderText = "grupo";
            dataGridViewTextBoxColumn63.MinimumWidth = 10;
            dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            // ReadOnly blocks in-grid edits of grupo. With dispo also read-only, quant is the only
            // visible text column a user can type into, so it is the only one whose typed edits
            // raise CellValueChanged.
            dataGridViewTextBoxColumn63.ReadOnly = true;
            dataGridViewTextBoxColumn63.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn63.Width = 200;
            // 
            // dataGridViewTextBoxColumn64
            // 
            dataGridViewTextBoxColumn64.DataPropertyName = "dispo";
            dataGridViewTextBoxColumn64.HeaderText = "dispo";
            dataGridViewTextBoxColumn64.MinimumWidth = 10;
            dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            // dispo is read-only like grupo, so what it shows changes only when the underlying
            // Lacos row changes.
            dataGridViewTextBoxColumn64.ReadOnly = true;
            dataGridViewTextBoxColumn64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn64.Width = 160;
            // 
            // dataGridViewTextBoxColumn65
            // 
            dataGridViewTextBoxColumn65.DataPropertyName = "iquisloop";
            // iquisloop is carried hidden like idsistema and numlaco. Code can read it from the
            // row, and it uses no width.
            dataGridViewTextBoxColumn65.HeaderText = "iquisloop";
            dataGridViewTextBoxColumn65.MinimumWidth = 10;
            dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
            dataGridViewTextBoxColumn65.Visible = false;
            dataGridViewTextBoxColumn65.Width = 30;
            // 
            // dataGridViewTextBoxColumn66
            // 
            dataGridViewTextBoxColumn66.DataPropertyName = "ialarmloop";
            // ialarmloop is hidden as well. Its 30 pixel Width takes no space while Visible is
            // false.
            dataGridViewTextBoxColumn66.HeaderText = "ialarmloop";
            dataGridViewTextBoxColumn66.MinimumWidth = 10;
            dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            dataGridViewTextBoxColumn66.Visible = false;
            dataGridViewTextBoxColumn66.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // Fill makes obs absorb the width left after the fixed columns, and as the only Fill
            // column it takes all of it. An image column draws an Image or image bytes; a bound
            // value of another type can't be drawn and is reported through DataError.
            dataGridViewImageColumn2.DataPropertyName = "obs";
            dataGridViewImageColumn2.HeaderText = "obs";
            dataGridViewImageColumn2.MinimumWidth = 10;
            dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            // ReadOnly and Resizable False stop users from replacing the obs image or dragging its
            // width.
            dataGridViewImageColumn2.ReadOnly = true;
            dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabLoop4
            // 
            tabLoop4.AutoScroll = true;
            tabLoop4.BackColor = System.Drawing.Color.Gray;
            tabLoop4.Controls.Add(this.laco4dataGridView);
            tabLoop4.Location = new System.Drawing.Point(4, 22);
            tabLoop4.Name = "tabLoop4";
            tabLoop4.Size = new System.Drawing.Size(480, 207);
            // Fourth page: TabIndex 3, caption '4'. Like every page, it only hosts its grid and
            // has AutoScroll on.
            tabLoop4.TabIndex = 3;
            tabLoop4.Text = "4";
            tabLoop4.UseVisualStyleBackColor = true;
            // 
            // laco4dataGridView
            // 
            laco4dataGridView.AllowUserToAddRows = false;
            // Users can't add or delete rows in the fourth grid either. The number of Lacos rows
            // it shows changes only through code working on the data set or the binding source.
            laco4dataGridView.AllowUserToDeleteRows = false;
            laco4dataGridView.AllowUserToResizeColumns = false;
            laco4dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle98.BackColor = System.Drawing.Color.White;
            laco4dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle98;
            laco4dataGridView.AutoGenerateColumns = false;
            laco4dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco4dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The fourth grid's header style is centered Calibri 11 on the Control color with
            // wrapping. While the headers use visual styles, the theme overrides this BackColor.
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle99.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle99.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle99.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle99.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle99.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle99.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco4dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle99;
            laco4dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 67 to 73 and image column 3, in display order, owned by this grid alone.
            laco4dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn67,
            this.dataGridViewTextBoxColumn68,
            this.dataGridViewTextBoxColumn69,
            this.dataGridViewTextBoxColumn70,
            this.dataGridViewTextBoxColumn71,
            this.dataGridViewTextBoxColumn72,
            this.dataGridViewTextBoxColumn73,
            this.dataGridViewImageColumn3});
            // Because of the shared source, an edit committed here appears in the other nine
            // grids, which display the same Lacos rows.
            laco4dataGridView.DataSource = this.lacosBindingSource;
            laco4dataGridView.Location = new System.Drawing.Point(3, 3);
            laco4dataGridView.MultiSelect = false;
            laco4dataGridView.Name = "laco4dataGridView";
            // The row header is fixed at 82 pixels as in the others. On a 470 pixel grid that
            // leaves 388 pixels before any vertical scroll bar.
            laco4dataGridView.RowHeadersWidth = 82;
            laco4dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco4dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco4dataGridView.Size = new System.Drawing.Size(470, 200);
            laco4dataGridView.TabIndex = 0;
            // One edit can raise both CellValueChanged and KeyUp. Typing into quant and pressing
            // Enter commits the value, raising CellValueChanged, before the Enter key is released
            // and KeyUp fires.
            laco4dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco4dataGridView_CellClick);
            laco4dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco4dataGridView_CellMouseLeave);
            laco4dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco4dataGridView_CellMouseMove);
            laco4dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco4dataGridView_CellValueChanged);
            laco4dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco4dataGridView_DataError);
            laco4dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco4dataGridView_KeyUp);
            laco4dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco4dataGridView_MouseDown);
            // 
            // tabLoop5
            // 
            tabLoop5.AutoScroll = true;
            tabLoop5.BackColor = System.Drawing.Color.Gray;
            tabLoop5.Controls.Add(this.laco5dataGridView);
            tabLoop5.Location = new System.Drawing.Point(4, 22);
            tabLoop5.Name = "tabLoop5";
            tabLoop5.Size = new System.Drawing.Size(480, 207);
            // Fifth page: TabIndex 4, caption '5'.
            tabLoop5.TabIndex = 4;
            tabLoop5.Text = "5";
            tabLoop5.UseVisualStyleBackColor = true;
            // 
            // laco5dataGridView
            // 
            laco5dataGridView.AllowUserToAddRows = false;
            laco5dataGridView.AllowUserToDeleteRows = false;
            laco5dataGridView.AllowUserToResizeColumns = false;
            laco5dataGridView.AllowUserToResizeRows = false;
            // The fifth grid gets its own white alternating-row style object.
            dataGridViewCellStyle100.BackColor = System.Drawing.Color.White;
            laco5dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle100;
            laco5dataGridView.AutoGenerateColumns = false;
            laco5dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco5dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The header settings match the other grids, with centered, wrapping Calibri 11
            // captions whose height is sized by AutoSize.
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle101.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle101.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle101.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle101.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle101.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle101.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco5dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle101;
            laco5dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 74 to 80 and image column 4, in display order. Their settings follow below,
            // after the grid's event wiring.
            laco5dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn74,
            this.dataGridViewTextBoxColumn75,
            this.dataGridViewTextBoxColumn76,
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78,
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80,
            this.dataGridViewImageColumn4});
            // Binding to lacosBindingSource also means the current row selected on any other tab
            // is already current here.
            laco5dataGridView.DataSource = this.lacosBindingSource;
            laco5dataGridView.Location = new System.Drawing.Point(3, 3);
            laco5dataGridView.MultiSelect = false;
            laco5dataGridView.Name = "laco5dataGridView";
            laco5dataGridView.RowHeadersWidth = 82;
            laco5dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco5dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco5dataGridView.Size = new System.Drawing.Size(470, 200);
            laco5dataGridView.TabIndex = 0;
            // As with every grid, events are wired after DataSource, so the handlers only see
            // activity once configuration is done.
            laco5dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco5dataGridView_CellClick);
            laco5dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco5dataGridView_CellMouseLeave);
            laco5dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco5dataGridView_CellMouseMove);
            laco5dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco5dataGridView_CellValueChanged);
            laco5dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco5dataGridView_DataError);
            laco5dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco5dataGridView_KeyUp);
            laco5dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco5dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn74
            // 
            dataGridViewTextBoxColumn74.DataPropertyName = "idsistema";
            // idsistema is hidden in the fifth grid too, with a Width of 30 that takes no space.
            dataGridViewTextBoxColumn74.HeaderText = "idsistema";
            dataGridViewTextBoxColumn74.MinimumWidth = 10;
            dataGridViewTextBoxColumn74.Name = "dataGridViewTextBoxColumn74";
            dataGridViewTextBoxColumn74.Visible = false;
            dataGridViewTextBoxColumn74.Width = 30;
            // 
            // dataGridViewTextBoxColumn75
            // 
            dataGridViewTextBoxColumn75.DataPropertyName = "numlaco";
            dataGridViewTextBoxColumn75.HeaderText = "numlaco";
            dataGridViewTextBoxColumn75.MinimumWidth = 10;
            dataGridViewTextBoxColumn75.Name = "dataGridViewTextBoxColumn75";
            dataGridViewTextBoxColumn75.Visible = false;
            // This column is hidden with a Width of 200. Because it is invisible, the width takes
            // no space, and the visible layout is the same as in grid 3, where the hidden columns
            // are 30 wide.
            dataGridViewTextBoxColumn75.Width = 200;
            // 
            // dataGridViewTextBoxColumn76
            // 
            dataGridViewTextBoxColumn76.DataPropertyName = "quant";
            // This is the quant style object for grid 5, and it again only centers the value.
            dataGridViewCellStyle102.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn76.DefaultCellStyle = dataGridViewCellStyle102;
            dataGridViewTextBoxColumn76.HeaderText = "quant";
            dataGridViewTextBoxColumn76.MinimumWidth = 10;
            dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            // NotSortable keeps header clicks in this grid from reordering the shared binding
            // source, which would also reorder every other tab.
            dataGridViewTextBoxColumn76.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn76.Width = 80;
            // 
            // dataGridViewTextBoxColumn77
            // 
            dataGridViewTextBoxColumn77.DataPropertyName = "grupo";
            dataGridViewTextBoxColumn77.HeaderText = "grupo";
            dataGridViewTextBoxColumn77.MinimumWidth = 10;
            dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            // grupo is read-only in grid 5 as in grid 3, leaving quant as the editable visible
            // column.
            dataGridViewTextBoxColumn77.ReadOnly = true;
            dataGridViewTextBoxColumn77.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn77.Width = 200;
            // 
            // dataGridViewTextBoxColumn78
            // 
            dataGridViewTextBoxColumn78.DataPropertyName = "dispo";
            dataGridViewTextBoxColumn78.HeaderText = "dispo";
            dataGridViewTextBoxColumn78.MinimumWidth = 10;
            dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            dataGridViewTextBoxColumn78.ReadOnly = true;
            dataGridViewTextBoxColumn78.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn78.Width = 160;
            // 
            // dataGridViewTextBoxColumn79
            // 
            dataGridViewTextBoxColumn79.DataPropertyName = "iquisloop";
            dataGridViewTextBoxColumn79.HeaderText = "iquisloop";
            dataGridViewTextBoxColumn79.MinimumWidth = 10;
            dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            dataGridViewTextBoxColumn79.Visible = false;
            // iquisloop is hidden in grid 5; its 200 pixel Width only matters if Visible is turned
            // on.
            dataGridViewTextBoxColumn79.Width = 200;
            // 
            // dataGridViewTextBoxColumn80
            // 
            dataGridViewTextBoxColumn80.DataPropertyName = "ialarmloop";
            dataGridViewTextBoxColumn80.HeaderText = "ialarmloop";
            dataGridViewTextBoxColumn80.MinimumWidth = 10;
            dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            dataGridViewTextBoxColumn80.Visible = false;
            dataGridViewTextBoxColumn80.Width = 200;
            // 
            // dataGridViewImageColumn4
            // 
            dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // obs fills the remaining width and is read-only. The image shown is drawn from
            // whatever the row's obs field holds.
            dataGridViewImageColumn4.DataPropertyName = "obs";
            dataGridViewImageColumn4.HeaderText = "obs";
            dataGridViewImageColumn4.MinimumWidth = 10;
            dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            dataGridViewImageColumn4.ReadOnly = true;
            dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabLoop6
            // 
            tabLoop6.AutoScroll = true;
            tabLoop6.BackColor = System.Drawing.Color.Gray;
            tabLoop6.Controls.Add(this.laco6dataGridView);
            tabLoop6.Location = new System.Drawing.Point(4, 22);
            tabLoop6.Name = "tabLoop6";
            tabLoop6.Size = new System.Drawing.Size(480, 207);
            // Sixth page: TabIndex 5, caption '6'.
            tabLoop6.TabIndex = 5;
            tabLoop6.Text = "6";
            tabLoop6.UseVisualStyleBackColor = true;
            // 
            // laco6dataGridView
            // 
            laco6dataGridView.AllowUserToAddRows = false;
            laco6dataGridView.AllowUserToDeleteRows = false;
            laco6dataGridView.AllowUserToResizeColumns = false;
            laco6dataGridView.AllowUserToResizeRows = false;
            // The alternating rows in grid 6 use a separate white style object.
            dataGridViewCellStyle103.BackColor = System.Drawing.Color.White;
            laco6dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle103;
            laco6dataGridView.AutoGenerateColumns = false;
            laco6dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco6dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle104.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle104.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle104.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle104.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle104.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle104.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle104.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco6dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle104;
            laco6dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 81 to 87 and image column 5, in display order.
            laco6dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn81,
            this.dataGridViewTextBoxColumn82,
            this.dataGridViewTextBoxColumn83,
            this.dataGridViewTextBoxColumn84,
            this.dataGridViewTextBoxColumn85,
            this.dataGridViewTextBoxColumn86,
            this.dataGridViewTextBoxColumn87,
            this.dataGridViewImageColumn5});
            // The sixth grid reads the same Lacos rows through the shared binding source.
            laco6dataGridView.DataSource = this.lacosBindingSource;
            laco6dataGridView.Location = new System.Drawing.Point(3, 3);
            laco6dataGridView.MultiSelect = false;
            laco6dataGridView.Name = "laco6dataGridView";
            laco6dataGridView.RowHeadersWidth = 82;
            laco6dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco6dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco6dataGridView.Size = new System.Drawing.Size(470, 200);
            laco6dataGridView.TabIndex = 0;
            // Click, hover, edit, error, key and mouse-press events of the sixth grid each go to a
            // method named after laco6dataGridView.
            laco6dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco6dataGridView_CellClick);
            laco6dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco6dataGridView_CellMouseLeave);
            laco6dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco6dataGridView_CellMouseMove);
            laco6dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco6dataGridView_CellValueChanged);
            laco6dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco6dataGridView_DataError);
            laco6dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco6dataGridView_KeyUp);
            laco6dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco6dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn81
            // 
            dataGridViewTextBoxColumn81.DataPropertyName = "idsistema";
            dataGridViewTextBoxColumn81.HeaderText = "idsistema";
            dataGridViewTextBoxColumn81.MinimumWidth = 10;
            dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            dataGridViewTextBoxColumn81.Visible = false;
            // idsistema is hidden in grid 6 with Width 200; the width has no effect while the
            // column is hidden.
            dataGridViewTextBoxColumn81.Width = 200;
            // 
            // dataGridViewTextBoxColumn82
            // 
            dataGridViewTextBoxColumn82.DataPropertyName = "numlaco";
            dataGridViewTextBoxColumn82.HeaderText = "numlaco";
            dataGridViewTextBoxColumn82.MinimumWidth = 10;
            dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            dataGridViewTextBoxColumn82.Visible = false;
            dataGridViewTextBoxColumn82.Width = 200;
            // 
            // dataGridViewTextBoxColumn83
            // 
            dataGridViewTextBoxColumn83.DataPropertyName = "quant";
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // The quant cells of grid 6 are centered by their own style object.
            dataGridViewTextBoxColumn83.DefaultCellStyle = dataGridViewCellStyle105;
            dataGridViewTextBoxColumn83.HeaderText = "quant";
            dataGridViewTextBoxColumn83.MinimumWidth = 10;
            dataGridViewTextBoxColumn83.Name = "dataGridViewTextBoxColumn83";
            dataGridViewTextBoxColumn83.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn83.Width = 80;
            // 
            // dataGridViewTextBoxColumn84
            // 
            dataGridViewTextBoxColumn84.DataPropertyName = "grupo";
            dataGridViewTextBoxColumn84.HeaderText = "grupo";
            dataGridViewTextBoxColumn84.MinimumWidth = 10;
            dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            // grupo is read-only in grid 6, so only quant among its visible text columns accepts
            // typing.
            dataGridViewTextBoxColumn84.ReadOnly = true;
            dataGridViewTextBoxColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn84.Width = 200;
            // 
            // dataGridViewTextBoxColumn85
            // 
            dataGridViewTextBoxColumn85.DataPropertyName = "dispo";
            dataGridViewTextBoxColumn85.HeaderText = "dispo";
            dataGridViewTextBoxColumn85.MinimumWidth = 10;
            dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            dataGridViewTextBoxColumn85.ReadOnly = true;
            dataGridViewTextBoxColumn85.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn85.Width = 160;
            // 
            // dataGridViewTextBoxColumn86
            // 
            dataGridViewTextBoxColumn86.DataPropertyName = "iquisloop";
            dataGridViewTextBoxColumn86.HeaderText = "iquisloop";
            dataGridViewTextBoxColumn86.MinimumWidth = 10;
            dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            dataGridViewTextBoxColumn86.Visible = false;
            dataGridViewTextBoxColumn86.Width = 200;
            // 
            // dataGridViewTextBoxColumn87
            // 
            dataGridViewTextBoxColumn87.DataPropertyName = "ialarmloop";
            dataGridViewTextBoxColumn87.HeaderText = "ialarmloop";
            dataGridViewTextBoxColumn87.MinimumWidth = 10;
            dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            dataGridViewTextBoxColumn87.Visible = false;
            dataGridViewTextBoxColumn87.Width = 200;
            // 
            // dataGridViewImageColumn5
            // 
            dataGridViewImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // In grid 6, obs fills the width left after quant, grupo and dispo, and the user can't
            // resize it.
            dataGridViewImageColumn5.DataPropertyName = "obs";
            dataGridViewImageColumn5.HeaderText = "obs";
            dataGridViewImageColumn5.MinimumWidth = 10;
            dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            dataGridViewImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabLoop7
            // 
            tabLoop7.AutoScroll = true;
            tabLoop7.BackColor = System.Drawing.Color.Gray;
            tabLoop7.Controls.Add(this.laco7dataGridView);
            tabLoop7.Location = new System.Drawing.Point(4, 22);
            tabLoop7.Name = "tabLoop7";
            tabLoop7.Size = new System.Drawing.Size(480, 207);
            // Seventh page: TabIndex 6, caption '7'.
            tabLoop7.TabIndex = 6;
            tabLoop7.Text = "7";
            tabLoop7.UseVisualStyleBackColor = true;
            // 
            // laco7dataGridView
            // 
            laco7dataGridView.AllowUserToAddRows = false;
            laco7dataGridView.AllowUserToDeleteRows = false;
            laco7dataGridView.AllowUserToResizeColumns = false;
            laco7dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle106.BackColor = System.Drawing.Color.White;
            laco7dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle106;
            laco7dataGridView.AutoGenerateColumns = false;
            laco7dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco7dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle107.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle107.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle107.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle107.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle107.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle107.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle107.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco7dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle107;
            laco7dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 88 to 94 and image column 6. They use the same field order as grids 3, 5 and
            // 6: idsistema, numlaco, quant, grupo, dispo, iquisloop, ialarmloop, obs.
            laco7dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn88,
            this.dataGridViewTextBoxColumn89,
            this.dataGridViewTextBoxColumn90,
            this.dataGridViewTextBoxColumn91,
            this.dataGridViewTextBoxColumn92,
            this.dataGridViewTextBoxColumn93,
            this.dataGridViewTextBoxColumn94,
            this.dataGridViewImageColumn6});
            // The seventh grid shares lacosBindingSource, so a Sort applied to that source from
            // code would reorder this tab too.
            laco7dataGridView.DataSource = this.lacosBindingSource;
            laco7dataGridView.Location = new System.Drawing.Point(3, 3);
            laco7dataGridView.MultiSelect = false;
            laco7dataGridView.Name = "laco7dataGridView";
            laco7dataGridView.RowHeadersWidth = 82;
            laco7dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco7dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco7dataGridView.Size = new System.Drawing.Size(470, 200);
            laco7dataGridView.TabIndex = 0;
            // The seventh grid's handlers are attached only after its layout and DataSource are
            // set.
            laco7dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco7dataGridView_CellClick);
            laco7dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco7dataGridView_CellMouseLeave);
            laco7dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco7dataGridView_CellMouseMove);
            laco7dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco7dataGridView_CellValueChanged);
            laco7dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco7dataGridView_DataError);
            laco7dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco7dataGridView_KeyUp);
            laco7dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco7dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn88
            // 
            dataGridViewTextBoxColumn88.DataPropertyName = "idsistema";
            // idsistema is hidden in grid 7; code can read it from each row's cells.
            dataGridViewTextBoxColumn88.HeaderText = "idsistema";
            dataGridViewTextBoxColumn88.MinimumWidth = 10;
            dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            dataGridViewTextBoxColumn88.Visible = false;
            dataGridViewTextBoxColumn88.Width = 200;
            // 
            // dataGridViewTextBoxColumn89
            // 
            dataGridViewTextBoxColumn89.DataPropertyName = "numlaco";
            dataGridViewTextBoxColumn89.HeaderText = "numlaco";
            dataGridViewTextBoxColumn89.MinimumWidth = 10;
            dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            dataGridViewTextBoxColumn89.Visible = false;
            dataGridViewTextBoxColumn89.Width = 200;
            // 
            // dataGridViewTextBoxColumn90
            // 
            dataGridViewTextBoxColumn90.DataPropertyName = "quant";
            // The quant cells of grid 7 are centered; this style sets nothing else.
            dataGridViewCellStyle108.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn90.DefaultCellStyle = dataGridViewCellStyle108;
            dataGridViewTextBoxColumn90.HeaderText = "quant";
            dataGridViewTextBoxColumn90.MinimumWidth = 10;
            dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            dataGridViewTextBoxColumn90.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn90.Width = 80;
            // 
            // dataGridViewTextBoxColumn91
            // 
            dataGridViewTextBoxColumn91.DataPropertyName = "grupo";
            dataGridViewTextBoxColumn91.HeaderText = "grupo";
            dataGridViewTextBoxColumn91.MinimumWidth = 10;
            dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            // grupo is read-only in grid 7, and header clicks on it don't sort.
            dataGridViewTextBoxColumn91.ReadOnly = true;
            dataGridViewTextBoxColumn91.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn91.Width = 200;
            // 
            // dataGridViewTextBoxColumn92
            // 
            dataGridViewTextBoxColumn92.DataPropertyName = "dispo";
            dataGridViewTextBoxColumn92.HeaderText = "dispo";
            dataGridViewTextBoxColumn92.MinimumWidth = 10;
            dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            dataGridViewTextBoxColumn92.ReadOnly = true;
            dataGridViewTextBoxColumn92.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn92.Width = 160;
            // 
            // dataGridViewTextBoxColumn93
            // 
            dataGridViewTextBoxColumn93.DataPropertyName = "iquisloop";
            dataGridViewTextBoxColumn93.HeaderText = "iquisloop";
            dataGridViewTextBoxColumn93.MinimumWidth = 10;
            dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            dataGridViewTextBoxColumn93.Visible = false;
            dataGridViewTextBoxColumn93.Width = 200;
            // 
            // dataGridViewTextBoxColumn94
            // 
            dataGridViewTextBoxColumn94.DataPropertyName = "ialarmloop";
            dataGridViewTextBoxColumn94.HeaderText = "ialarmloop";
            dataGridViewTextBoxColumn94.MinimumWidth = 10;
            dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            dataGridViewTextBoxColumn94.Visible = false;
            dataGridViewTextBoxColumn94.Width = 200;
            // 
            // dataGridViewImageColumn6
            // 
            dataGridViewImageColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // obs in grid 7 fills the remaining width and is read-only and not resizable.
            dataGridViewImageColumn6.DataPropertyName = "obs";
            dataGridViewImageColumn6.HeaderText = "obs";
            dataGridViewImageColumn6.MinimumWidth = 10;
            dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            dataGridViewImageColumn6.ReadOnly = true;
            dataGridViewImageColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabLoop8
            // 
            tabLoop8.AutoScroll = true;
            tabLoop8.BackColor = System.Drawing.Color.Gray;
            tabLoop8.Controls.Add(this.laco8dataGridView);
            tabLoop8.Location = new System.Drawing.Point(4, 22);
            tabLoop8.Name = "tabLoop8";
            tabLoop8.Size = new System.Drawing.Size(480, 207);
            // Eighth page: TabIndex 7, caption '8', with its grid added as its only child.
            tabLoop8.TabIndex = 7;
            tabLoop8.Text = "8";
            tabLoop8.UseVisualStyleBackColor = true;
            // 
            // laco8dataGridView
            // 
            laco8dataGridView.AllowUserToAddRows = false;
            laco8dataGridView.AllowUserToDeleteRows = false;
            laco8dataGridView.AllowUserToResizeColumns = false;
            laco8dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle109.BackColor = System.Drawing.Color.White;
            laco8dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle109;
            laco8dataGridView.AutoGenerateColumns = false;
            laco8dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco8dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle110.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle110.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle110.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle110.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle110.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle110.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle110.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco8dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle110;
            laco8dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 95 to 101 and image column 7, in display order from idsistema first to obs
            // last.
            laco8dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn95,
            this.dataGridViewTextBoxColumn96,
            this.dataGridViewTextBoxColumn97,
            this.dataGridViewTextBoxColumn98,
            this.dataGridViewTextBoxColumn99,
            this.dataGridViewTextBoxColumn100,
            this.dataGridViewTextBoxColumn101,
            this.dataGridViewImageColumn7});
            // The eighth grid is bound to the shared source, so a quant or obs change made in
            // another tab already shows here when this tab is opened.
            laco8dataGridView.DataSource = this.lacosBindingSource;
            laco8dataGridView.Location = new System.Drawing.Point(3, 3);
            laco8dataGridView.MultiSelect = false;
            laco8dataGridView.Name = "laco8dataGridView";
            laco8dataGridView.RowHeadersWidth = 82;
            laco8dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco8dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco8dataGridView.Size = new System.Drawing.Size(470, 200);
            laco8dataGridView.TabIndex = 0;
            // CellClick also fires for header clicks, with a row index of -1 for column headers,
            // so the handler receives those as well as clicks on data cells.
            laco8dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco8dataGridView_CellClick);
            laco8dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco8dataGridView_CellMouseLeave);
            laco8dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco8dataGridView_CellMouseMove);
            laco8dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco8dataGridView_CellValueChanged);
            laco8dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco8dataGridView_DataError);
            laco8dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco8dataGridView_KeyUp);
            laco8dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco8dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn95
            // 
            dataGridViewTextBoxColumn95.DataPropertyName = "idsistema";
            // idsistema is hidden in grid 8 but present on every row for code to read.
            dataGridViewTextBoxColumn95.HeaderText = "idsistema";
            dataGridViewTextBoxColumn95.MinimumWidth = 10;
            dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            dataGridViewTextBoxColumn95.Visible = false;
            dataGridViewTextBoxColumn95.Width = 200;
            // 
            // dataGridViewTextBoxColumn96
            // 
            dataGridViewTextBoxColumn96.DataPropertyName = "numlaco";
            dataGridViewTextBoxColumn96.HeaderText = "numlaco";
            dataGridViewTextBoxColumn96.MinimumWidth = 10;
            dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            dataGridViewTextBoxColumn96.Visible = false;
            dataGridViewTextBoxColumn96.Width = 200;
            // 
            // dataGridViewTextBoxColumn97
            // 
            dataGridViewTextBoxColumn97.DataPropertyName = "quant";
            // The quant cells of grid 8 are centered; alignment is the only thing this style sets.
            dataGridViewCellStyle111.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn97.DefaultCellStyle = dataGridViewCellStyle111;
            dataGridViewTextBoxColumn97.HeaderText = "quant";
            dataGridViewTextBoxColumn97.MinimumWidth = 10;
            dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            dataGridViewTextBoxColumn97.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn97.Width = 80;
            // 
            // dataGridViewTextBoxColumn98
            // 
            dataGridViewTextBoxColumn98.DataPropertyName = "grupo";
            dataGridViewTextBoxColumn98.HeaderText = "grupo";
            dataGridViewTextBoxColumn98.MinimumWidth = 10;
            dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            // grupo stays read-only, so clicking into it opens no edit box.
            dataGridViewTextBoxColumn98.ReadOnly = true;
            dataGridViewTextBoxColumn98.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn98.Width = 200;
            // 
            // dataGridViewTextBoxColumn99
            // 
            dataGridViewTextBoxColumn99.DataPropertyName = "dispo";
            dataGridViewTextBoxColumn99.HeaderText = "dispo";
            dataGridViewTextBoxColumn99.MinimumWidth = 10;
            dataGridViewTextBoxColumn99.Name = "dataGridViewTextBoxColumn99";
            dataGridViewTextBoxColumn99.ReadOnly = true;
            dataGridViewTextBoxColumn99.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn99.Width = 160;
            // 
            // dataGridViewTextBoxColumn100
            // 
            dataGridViewTextBoxColumn100.DataPropertyName = "iquisloop";
            dataGridViewTextBoxColumn100.HeaderText = "iquisloop";
            dataGridViewTextBoxColumn100.MinimumWidth = 10;
            dataGridViewTextBoxColumn100.Name = "dataGridViewTextBoxColumn100";
            dataGridViewTextBoxColumn100.Visible = false;
            dataGridViewTextBoxColumn100.Width = 200;
            // 
            // dataGridViewTextBoxColumn101
            // 
            dataGridViewTextBoxColumn101.DataPropertyName = "ialarmloop";
            dataGridViewTextBoxColumn101.HeaderText = "ialarmloop";
            dataGridViewTextBoxColumn101.MinimumWidth = 10;
            dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            dataGridViewTextBoxColumn101.Visible = false;
            dataGridViewTextBoxColumn101.Width = 200;
            // 
            // dataGridViewImageColumn7
            // 
            dataGridViewImageColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // obs fills the remaining width of grid 8, and the user can't resize or edit it.
            dataGridViewImageColumn7.DataPropertyName = "obs";
            dataGridViewImageColumn7.HeaderText = "obs";
            dataGridViewImageColumn7.MinimumWidth = 10;
            dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            dataGridViewImageColumn7.ReadOnly = true;
            dataGridViewImageColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabLoop9
            // 
            tabLoop9.AutoScroll = true;
            tabLoop9.BackColor = System.Drawing.Color.Gray;
            tabLoop9.Controls.Add(this.laco9dataGridView);
            tabLoop9.Location = new System.Drawing.Point(4, 22);
            tabLoop9.Name = "tabLoop9";
            tabLoop9.Size = new System.Drawing.Size(480, 207);
            // Ninth page: TabIndex 8, caption '9'.
            tabLoop9.TabIndex = 8;
            tabLoop9.Text = "9";
            tabLoop9.UseVisualStyleBackColor = true;
            // 
            // laco9dataGridView
            // 
            laco9dataGridView.AllowUserToAddRows = false;
            laco9dataGridView.AllowUserToDeleteRows = false;
            laco9dataGridView.AllowUserToResizeColumns = false;
            laco9dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle112.BackColor = System.Drawing.Color.White;
            laco9dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle112;
            laco9dataGridView.AutoGenerateColumns = false;
            laco9dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco9dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle113.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle113.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle113.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle113.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle113.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle113.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco9dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle113;
            laco9dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 102 to 108 and image column 8, in display order.
            laco9dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn102,
            this.dataGridViewTextBoxColumn103,
            this.dataGridViewTextBoxColumn104,
            this.dataGridViewTextBoxColumn105,
            this.dataGridViewTextBoxColumn106,
            this.dataGridViewTextBoxColumn107,
            this.dataGridViewTextBoxColumn108,
            this.dataGridViewImageColumn8});
            // The ninth grid is on the shared source, so a Filter set on lacosBindingSource would
            // narrow this grid's rows along with all the others.
            laco9dataGridView.DataSource = this.lacosBindingSource;
            laco9dataGridView.Location = new System.Drawing.Point(3, 3);
            laco9dataGridView.MultiSelect = false;
            laco9dataGridView.Name = "laco9dataGridView";
            laco9dataGridView.RowHeadersWidth = 82;
            laco9dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco9dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco9dataGridView.Size = new System.Drawing.Size(470, 200);
            laco9dataGridView.TabIndex = 0;
            // The ninth grid's handlers are wired after its properties, as in every grid.
            laco9dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco9dataGridView_CellClick);
            laco9dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco9dataGridView_CellMouseLeave);
            laco9dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco9dataGridView_CellMouseMove);
            laco9dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco9dataGridView_CellValueChanged);
            laco9dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco9dataGridView_DataError);
            laco9dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco9dataGridView_KeyUp);
            laco9dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco9dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn102
            // 
            dataGridViewTextBoxColumn102.DataPropertyName = "idsistema";
            // idsistema is hidden in grid 9; its Width of 200 has no layout effect while it is
            // hidden.
            dataGridViewTextBoxColumn102.HeaderText = "idsistema";
            dataGridViewTextBoxColumn102.MinimumWidth = 10;
            dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
            dataGridViewTextBoxColumn102.Visible = false;
            dataGridViewTextBoxColumn102.Width = 200;
            // 
            // dataGridViewTextBoxColumn103
            // 
            dataGridViewTextBoxColumn103.DataPropertyName = "numlaco";
            dataGridViewTextBoxColumn103.HeaderText = "numlaco";
            dataGridViewTextBoxColumn103.MinimumWidth = 10;
            dataGridViewTextBoxColumn103.Name = "dataGridViewTextBoxColumn103";
            dataGridViewTextBoxColumn103.Visible = false;
            dataGridViewTextBoxColumn103.Width = 200;
            // 
            // dataGridViewTextBoxColumn104
            // 
            dataGridViewTextBoxColumn104.DataPropertyName = "quant";
            // The quant cells of grid 9 are centered through style 114.
            dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn104.DefaultCellStyle = dataGridViewCellStyle114;
            dataGridViewTextBoxColumn104.HeaderText = "quant";
            dataGridViewTextBoxColumn104.MinimumWidth = 10;
            dataGridViewTextBoxColumn104.Name = "dataGridViewTextBoxColumn104";
            dataGridViewTextBoxColumn104.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn104.Width = 80;
            // 
            // dataGridViewTextBoxColumn105
            // 
            dataGridViewTextBoxColumn105.DataPropertyName = "grupo";
            dataGridViewTextBoxColumn105.HeaderText = "grupo";
            dataGridViewTextBoxColumn105.MinimumWidth = 10;
            dataGridViewTextBoxColumn105.Name = "dataGridViewTextBoxColumn105";
            // grupo is read-only in grid 9 as in the other grids whose columns are set here.
            dataGridViewTextBoxColumn105.ReadOnly = true;
            dataGridViewTextBoxColumn105.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn105.Width = 200;
            // 
            // dataGridViewTextBoxColumn106
            // 
            dataGridViewTextBoxColumn106.DataPropertyName = "dispo";
            dataGridViewTextBoxColumn106.HeaderText = "dispo";
            dataGridViewTextBoxColumn106.MinimumWidth = 10;
            dataGridViewTextBoxColumn106.Name = "dataGridViewTextBoxColumn106";
            dataGridViewTextBoxColumn106.ReadOnly = true;
            dataGridViewTextBoxColumn106.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn106.Width = 160;
            // 
            // dataGridViewTextBoxColumn107
            // 
            dataGridViewTextBoxColumn107.DataPropertyName = "iquisloop";
            dataGridViewTextBoxColumn107.HeaderText = "iquisloop";
            dataGridViewTextBoxColumn107.MinimumWidth = 10;
            dataGridViewTextBoxColumn107.Name = "dataGridViewTextBoxColumn107";
            dataGridViewTextBoxColumn107.Visible = false;
            dataGridViewTextBoxColumn107.Width = 200;
            // 
            // dataGridViewTextBoxColumn108
            // 
            dataGridViewTextBoxColumn108.DataPropertyName = "ialarmloop";
            dataGridViewTextBoxColumn108.HeaderText = "ialarmloop";
            dataGridViewTextBoxColumn108.MinimumWidth = 10;
            dataGridViewTextBoxColumn108.Name = "dataGridViewTextBoxColumn108";
            dataGridViewTextBoxColumn108.Visible = false;
            dataGridViewTextBoxColumn108.Width = 200;
            // 
            // dataGridViewImageColumn8
            // 
            dataGridViewImageColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // obs in grid 9 has Fill width, is read-only and can't be resized, and is drawn from
            // the bound image value.
            dataGridViewImageColumn8.DataPropertyName = "obs";
            dataGridViewImageColumn8.HeaderText = "obs";
            dataGridViewImageColumn8.MinimumWidth = 10;
            dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            dataGridViewImageColumn8.ReadOnly = true;
            dataGridViewImageColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabLoop10
            // 
            tabLoop10.AutoScroll = true;
            tabLoop10.BackColor = System.Drawing.Color.Gray;
            tabLoop10.Controls.Add(this.laco10dataGridView);
            tabLoop10.Location = new System.Drawing.Point(4, 22);
            tabLoop10.Name = "tabLoop10";
            tabLoop10.Size = new System.Drawing.Size(480, 207);
            // Tenth page: TabIndex 9, caption '10', the last of the ten pages.
            tabLoop10.TabIndex = 9;
            tabLoop10.Text = "10";
            tabLoop10.UseVisualStyleBackColor = true;
            // 
            // laco10dataGridView
            // 
            laco10dataGridView.AllowUserToAddRows = false;
            laco10dataGridView.AllowUserToDeleteRows = false;
            laco10dataGridView.AllowUserToResizeColumns = false;
            laco10dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle115.BackColor = System.Drawing.Color.White;
            laco10dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle115;
            laco10dataGridView.AutoGenerateColumns = false;
            laco10dataGridView.BackgroundColor = System.Drawing.Color.White;
            laco10dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle116.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle116.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle116.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle116.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle116.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle116.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            laco10dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle116;
            laco10dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns 109 to 115 and image column 9, in display order.
            laco10dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn109,
            this.dataGridViewTextBoxColumn110,
            this.dataGridViewTextBoxColumn111,
            this.dataGridViewTextBoxColumn112,
            this.dataGridViewTextBoxColumn113,
            this.dataGridViewTextBoxColumn114,
            this.dataGridViewTextBoxColumn115,
            this.dataGridViewImageColumn9});
            // This is the tenth and last grid on lacosBindingSource, so all ten now read the same
            // list.
            laco10dataGridView.DataSource = this.lacosBindingSource;
            laco10dataGridView.Location = new System.Drawing.Point(3, 3);
            laco10dataGridView.MultiSelect = false;
            laco10dataGridView.Name = "laco10dataGridView";
            laco10dataGridView.RowHeadersWidth = 82;
            laco10dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            laco10dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            laco10dataGridView.Size = new System.Drawing.Size(470, 200);
            laco10dataGridView.TabIndex = 0;
            // The tenth grid's handlers, like every other grid's, are attached only after its
            // DataSource and layout are set.
            laco10dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco10dataGridView_CellClick);
            laco10dataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco10dataGridView_CellMouseLeave);
            laco10dataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.laco10dataGridView_CellMouseMove);
            laco10dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.laco10dataGridView_CellValueChanged);
            // DataError from the tenth grid goes to laco10dataGridView_DataError, so the grid
            // shows no default error dialog for binding failures in this tab.
            laco10dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco10dataGridView_DataError);
        }
    }
}
