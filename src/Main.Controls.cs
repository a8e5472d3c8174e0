/*
 * Declares the main form's controls, binding sources and table adapters, and handles mouse and
 * edit events for the thirteen loop grids, each grid with its own copy of the same handler. The
 * hand cursor links the mouse handlers: CellMouseMove sets it over a tagged cell in column 7,
 * CellClick acts only while it shows and then resets it, and CellMouseLeave clears it. A click
 * therefore reacts only after the pointer has moved onto such a cell. Editing column 2 corrects
 * the count, caps it at the device's maxdis from loopDataSet.Dispositivos, sets altera and calls
 * verdispositivos with the loop's index.
 */
using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// The form's in-memory catalog and project tables; the edit handlers scan its Dispositivos
        /// rows to find each device's maxdis.
        /// </summary>
        private LoopDataSet loopDataSet;
        /// <summary>
        /// The column 2 edit handlers check its Count before they correct a value. With no bound
        /// rows, the loop 1 handler makes no correction at all, though it still sets altera and
        /// calls verdispositivos.
        /// </summary>
        private System.Windows.Forms.BindingSource lacosBindingSource;
        /// <summary>
        /// First of thirteen loop grids, numbered 1 to 13 like tabLoop1 to tabLoop13. Every handler
        /// below names its own grid instead of using sender, so a handler attached to a different
        /// grid would still read and change its own grid.
        /// </summary>
        private System.Windows.Forms.DataGridView laco1dataGridView;
        private System.Windows.Forms.DataGridView laco2dataGridView;
        private System.Windows.Forms.DataGridView laco3dataGridView;
        private System.Windows.Forms.DataGridView laco4dataGridView;
        private System.Windows.Forms.DataGridView laco5dataGridView;
        private System.Windows.Forms.DataGridView laco6dataGridView;
        private System.Windows.Forms.DataGridView laco7dataGridView;
        private System.Windows.Forms.DataGridView laco8dataGridView;
        private System.Windows.Forms.DataGridView laco9dataGridView;
        private System.Windows.Forms.DataGridView laco10dataGridView;
        private System.Windows.Forms.DataGridView laco11dataGridView;
        private System.Windows.Forms.DataGridView laco12dataGridView;
        private System.Windows.Forms.DataGridView laco13dataGridView;
        /// <summary>
        /// Eleven columns of one grid, declared apart from the loop grid groups. Despite their
        /// names, dataGridViewTextBoxColumn10 and dataGridViewTextBoxColumn5 are combo box columns
        /// and dataGridViewTextBoxColumn3 is a button column, so code that casts them must use
        /// those types.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        /// <summary>
        /// A button column despite its TextBox name: its cells show buttons and cannot be typed
        /// into.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Diagnostics.Process helpProcess;
        private System.Windows.Forms.TabControl tabulador;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbjuno;
        private System.Windows.Forms.Label lblautorproject;
        private System.Windows.Forms.TextBox refTextBox;
        private System.Windows.Forms.Label lbldatainfo;
        private System.Windows.Forms.TextBox instTextBox;
        private System.Windows.Forms.TextBox autorTextBox;
        private System.Windows.Forms.TextBox obsTextBox;
        private System.Windows.Forms.TextBox localTextBox;
        private System.Windows.Forms.TextBox nomeTextBox;
        private System.Windows.Forms.DateTimePicker dataDateTimePicker;
        private System.Windows.Forms.Label lbldataproject;
        private System.Windows.Forms.Label lblobsproject;
        private System.Windows.Forms.Label lblinstproject;
        private System.Windows.Forms.Label lbllocalproject;
        private System.Windows.Forms.Label lblnameproject;
        private System.Windows.Forms.Label lblrefproject;
        private System.Windows.Forms.Panel pnldadosprojecto;
        private System.Windows.Forms.Label lbldataproj;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlselectedpanel;
        private System.Windows.Forms.Label lblselectedpanel;
        private System.Windows.Forms.Panel pnlsisacessorios;
        private System.Windows.Forms.Label lblacessorios;
        /// <summary>
        /// Its ten columns, declared below, match the ten columns of the Acessorios table in
        /// number. The last five carry that table's own column names: idispositivo, iquis_aux,
        /// ialarm_aux, iquis_molex and ialarm_molex.
        /// </summary>
        private System.Windows.Forms.DataGridView acessoriosDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn idispositivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn iquis_aux;
        private System.Windows.Forms.DataGridViewTextBoxColumn ialarm_aux;
        private System.Windows.Forms.DataGridViewTextBoxColumn iquis_molex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ialarm_molex;
        private System.Windows.Forms.BindingSource acessoriosBindingSource;
        private System.Windows.Forms.GroupBox grpBoxLacosTotal;
        private System.Windows.Forms.Label lbltotalacos;
        /// <summary>
        /// Five columns, as many as the Sirenes table, whose key of idsistema plus sirene allows
        /// each sounder only once per system.
        /// </summary>
        private System.Windows.Forms.DataGridView sirenesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.BindingSource sirenesBindingSource;
        /// <summary>
        /// Eleven columns, fewer than the fourteen of the Sistema table; idref, timealarm and
        /// id_painel keep the table's column names.
        /// </summary>
        private System.Windows.Forms.DataGridView sistemaDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn idref;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn timealarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_painel;
        private System.Windows.Forms.BindingSource sistemaBindingSource;
        /// <summary>
        /// Five columns for the five SistemaInterface columns; the quantity column is dgvtbcQuant
        /// and the last keeps the name id_interface. SistemaInterface has no primary key, so
        /// identical rows are accepted.
        /// </summary>
        private System.Windows.Forms.DataGridView sistemaInterfaceDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcQuant;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_interface;
        private System.Windows.Forms.BindingSource sistemaInterfaceBindingSource;
        private System.Windows.Forms.Panel pnltotal;
        private System.Windows.Forms.TextBox txtbatneed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblcapbattotal;
        private System.Windows.Forms.TextBox txtbattotal;
        private System.Windows.Forms.TextBox txtalarmtotal;
        private System.Windows.Forms.TextBox txtquistotal;
        private System.Windows.Forms.Label lblialarmtotal;
        private System.Windows.Forms.Label lbliquistotal;
        private System.Windows.Forms.Label lblbateria;
        private System.Windows.Forms.Panel pnlsissirenes;
        private System.Windows.Forms.Label lblsireneconv;
        private System.Windows.Forms.Panel pnlsisinterface;
        private System.Windows.Forms.Label lblsisinterface;
        private System.Windows.Forms.Panel pnlrespanel;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Panel pnlsispaineis;
        private System.Windows.Forms.Label lblsispaineis;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Fourteen columns, one for each Sistema column in the table's order from idsistema to
        /// id_painel. The three Boolean results, resultpsu, resultsir and resultace, use check box
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridView sistemaDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idsistemaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idprojectoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idrefDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idpainelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iquispanelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ialarmpanelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn panelauxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timemanutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timealarmDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bateriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn resultpsuDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn resultsirDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn resultaceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idpainelDataGridViewTextBoxColumn1;
        private System.Windows.Forms.Panel pnlloopinfotop;
        private System.Windows.Forms.Label lblloopinfo;
        private System.Windows.Forms.Panel panelrestop;
        private System.Windows.Forms.Label lblresultlaco;
        private System.Windows.Forms.Panel panelres;
        private System.Windows.Forms.GroupBox grpboxcurrent;
        private System.Windows.Forms.Label lblalarmeloop;
        private System.Windows.Forms.Label lblquisloop;
        private System.Windows.Forms.TextBox txtalarmloop;
        private System.Windows.Forms.TextBox txtquisloop;
        private System.Windows.Forms.GroupBox grpboxdevices;
        private System.Windows.Forms.TextBox txttotins;
        private System.Windows.Forms.Label lbltotins;
        private System.Windows.Forms.Label lbldisponi;
        private System.Windows.Forms.TextBox txtmissloop;
        private System.Windows.Forms.Label lblinsert;
        private System.Windows.Forms.TextBox txtdisloop;
        private System.Windows.Forms.Label lbldetector;
        private System.Windows.Forms.Label lblbotoneira;
        private System.Windows.Forms.TextBox txtgrupo3;
        private System.Windows.Forms.TextBox txtgrupo4;
        private System.Windows.Forms.Label lblsirene;
        private System.Windows.Forms.Label lblmodulo;
        private System.Windows.Forms.TextBox txtgrupo1;
        private System.Windows.Forms.TextBox txtgrupo2;
        private System.Windows.Forms.PictureBox imgwrong;
        private System.Windows.Forms.PictureBox imgright;
        private System.Windows.Forms.TabControl tabLacos;
        private System.Windows.Forms.TabPage tabLoop1;
        private System.Windows.Forms.TabPage tabLoop2;
        private System.Windows.Forms.TabPage tabLoop3;
        /// <summary>
        /// One loop grid's column group: seven text columns and then an image column. This
        /// eight-column pattern repeats thirteen times, once for each loop grid, while the Lacos
        /// table has thirteen columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn60;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn65;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn66;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.TabPage tabLoop4;
        private System.Windows.Forms.TabPage tabLoop5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn74;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn75;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.TabPage tabLoop6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn83;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn86;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.TabPage tabLoop7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn89;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.TabPage tabLoop8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn99;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn100;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn101;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
        private System.Windows.Forms.TabPage tabLoop9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn102;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn103;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn104;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn105;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn106;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn107;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn108;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn8;
        private System.Windows.Forms.TabPage tabLoop10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn109;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn110;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn111;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn112;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn113;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn114;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn115;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn9;
        private System.Windows.Forms.TabPage tabLoop11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn116;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn117;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn118;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn119;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn120;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn121;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn122;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn10;
        private System.Windows.Forms.TabPage tabLoop12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn123;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn124;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn125;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn126;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn127;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn128;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn129;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn11;
        private System.Windows.Forms.TabPage tabLoop13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn130;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn131;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn132;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn133;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn134;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn135;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn136;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn12;
        private System.Windows.Forms.Button btnclean;
        private System.Windows.Forms.Button btnpaste;
        private System.Windows.Forms.Button btncopy;
        private System.Windows.Forms.Panel pnlsislacos;
        private System.Windows.Forms.Label lblsislacos;
        private System.Windows.Forms.Panel pnlloopinfo;
        private System.Windows.Forms.GroupBox grpboxres;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpboxseccao;
        private System.Windows.Forms.RadioButton rdButtom2;
        private System.Windows.Forms.RadioButton rdButtom1;
        private System.Windows.Forms.ComboBox cmbseccao;
        private System.Windows.Forms.GroupBox grpboxinfo;
        private System.Windows.Forms.TextBox txtcomentlaco;
        private System.Windows.Forms.GroupBox grpboxlength;
        private System.Windows.Forms.Label lblcomp;
        private System.Windows.Forms.Button btnpainel;
        private System.Windows.Forms.Button btninterface;
        private System.Windows.Forms.Button btnsirene;
        private System.Windows.Forms.ListBox lstequipment;
        private System.Windows.Forms.Button btndetector;
        private System.Windows.Forms.Button btncallpoint;
        private System.Windows.Forms.Panel paneldevices;
        private System.Windows.Forms.TextBox txtialarmdispo;
        private System.Windows.Forms.TextBox txtiquisdispo;
        private System.Windows.Forms.PictureBox picBoxprod;
        private System.Windows.Forms.TextBox txtmaxdispo;
        private System.Windows.Forms.Label lblmaxdispo;
        private System.Windows.Forms.Label lblialarmdispo;
        private System.Windows.Forms.Label lbliquisdispo;
        private System.Windows.Forms.Button btnmodule;
        private System.Windows.Forms.Button btnsounder;
        private System.Windows.Forms.Panel pnlstart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblloop;
        private System.Windows.Forms.Label lblsystem;
        private System.Windows.Forms.Button btnlacos;
        private System.Windows.Forms.Button btnsystem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem budgetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem auxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem portugueseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem norskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suomiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem svenskaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.Panel pnlbotoes;
        private System.Windows.Forms.Button btnacessories;
        private System.Windows.Forms.Button btnrepeater;
        private System.Windows.Forms.Button btnmenu;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.BindingSource lacoBindingSource;
        private System.Windows.Forms.BindingSource sirenesConvBindingSource;
        private System.Windows.Forms.BindingSource painelBindingSource;
        private System.Windows.Forms.BindingSource dispositivosBindingSource;
        /// <summary>
        /// Only stores what is assigned to it; its class has no method that saves data.
        /// </summary>
        private Loop_Calculator.LoopDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        /// <summary>
        /// Fills Dispositivos from the XML catalog. The column 2 edit handlers depend on those
        /// rows, since a device name with no Dispositivos row leaves its count uncapped.
        /// </summary>
        private Loop_Calculator.LoopDataSetTableAdapters.DispositivosTableAdapter dispositivosTableAdapter;
        /// <summary>
        /// This adapter has no unfiltered Fill, only FillByInt and FillByINTADV, which load
        /// name-filtered subsets of Interface.
        /// </summary>
        private Loop_Calculator.LoopDataSetTableAdapters.InterfaceTableAdapter interfaceTableAdapter;
        /// <summary>
        /// Fill, FillByJunoMain and FillByJunoRep each clear the target table first by default, so
        /// the fill that runs last decides which Painel rows remain.
        /// </summary>
        private Loop_Calculator.LoopDataSetTableAdapters.PainelTableAdapter painelTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.SirenesConvTableAdapter sirenesConvTableAdapter;
        private System.Windows.Forms.BindingSource langBindingSource;
        private Loop_Calculator.LoopDataSetTableAdapters.LangTableAdapter langTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.SistemaInterfaceTableAdapter sistemaInterfaceTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.LacosTableAdapter lacosTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.SistemaTableAdapter sistemaTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.SirenesTableAdapter sirenesTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.LacoTableAdapter lacoTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.AcessoriosTableAdapter acessoriosTableAdapter;
        /// <summary>
        /// Another eight-column loop group, seven text columns and the image column
        /// dataGridViewImageColumn1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn55;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// The one loop group whose image column is named obs, the name of the eighth column of the
        /// Lacos table.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewImageColumn obs;
        /// <summary>
        /// The last of the thirteen loop groups, ending in dataGridViewImageColumn3.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn67;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn72;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn73;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;


        /// <summary>
        /// Resets the loop 4 grid cursor whenever the pointer leaves any of its cells, so a hand
        /// shown over column 7 does not carry over to the next cell. CellMouseMove sets it again if
        /// the next cell is a tagged column 7 cell.
        /// </summary>
        private void laco4dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco4dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same reset for loop 5. Moving from a tagged column 7 cell into the grid's empty area
        /// restores the arrow, because CellMouseMove fires only over cells.
        /// </summary>
        private void laco5dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco5dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same reset for loop 6. Because the cursor is the arrow after any leave, a click reacts
        /// only once the pointer has moved inside a tagged cell again.
        /// </summary>
        private void laco6dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco6dataGridView.Cursor = Cursors.Default;
        }
        private void laco7dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco7dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same reset for loop 8. It ignores e, so the column and row play no part, and leaving a
        /// header cell resets the cursor too.
        /// </summary>
        private void laco8dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco8dataGridView.Cursor = Cursors.Default;
        }
        private void laco9dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco9dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same reset for loop 10; the cursor belongs to the whole grid, so one reset covers every
        /// column.
        /// </summary>
        private void laco10dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco10dataGridView.Cursor = Cursors.Default;
        }
        private void laco11dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco11dataGridView.Cursor = Cursors.Default;
        }
        private void laco12dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco12dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same reset for loop 13, the last loop grid.
        /// </summary>
        private void laco13dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            laco13dataGridView.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Tracks the pointer over loop 1. In column 7 of a data row, the hand shows only if that
        /// cell's Tag is set; in any other column of a data row, the arrow returns; over a header
        /// cell, with RowIndex -1, nothing changes.
        /// </summary>
        private void laco1dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 7 without a Tag matches neither branch, so the cursor is left as it was.
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco1dataGridView[7, e.RowIndex].Tag != null) laco1dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco1dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 2. Example: the pointer in column 3 of row 0 gives the arrow;
        /// moving to column 7 of row 0, whose Tag is "5", gives the hand that the click handler
        /// needs.
        /// </summary>
        private void laco2dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco2dataGridView[7, e.RowIndex].Tag != null) laco2dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco2dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 3. The test reads the grid's own cell [7, e.RowIndex], so the
        /// grid must have a column at index 7.
        /// </summary>
        private void laco3dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco3dataGridView[7, e.RowIndex].Tag != null) laco3dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco3dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 4. Any non-null Tag gives the hand here, although the click
        /// handler acts only on "4" and "5".
        /// </summary>
        private void laco4dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco4dataGridView[7, e.RowIndex].Tag != null) laco4dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco4dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 5. The cursor is set on the grid, not on the cell, so it stays
        /// until a later move, click or leave changes it.
        /// </summary>
        private void laco5dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco5dataGridView[7, e.RowIndex].Tag != null) laco5dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco5dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 6. It runs on every mouse move inside a cell, and costs one cell
        /// lookup and one Tag test.
        /// </summary>
        private void laco6dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco6dataGridView[7, e.RowIndex].Tag != null) laco6dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco6dataGridView.Cursor = Cursors.Default;
        }
        private void laco7dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco7dataGridView[7, e.RowIndex].Tag != null) laco7dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco7dataGridView.Cursor = Cursors.Default;
        }
        private void laco8dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco8dataGridView[7, e.RowIndex].Tag != null) laco8dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco8dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 9; the row test keeps header cells from touching the cursor.
        /// </summary>
        private void laco9dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco9dataGridView[7, e.RowIndex].Tag != null) laco9dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco9dataGridView.Cursor = Cursors.Default;
        }
        private void laco10dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco10dataGridView[7, e.RowIndex].Tag != null) laco10dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco10dataGridView.Cursor = Cursors.Default;
        }
        private void laco11dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco11dataGridView[7, e.RowIndex].Tag != null) laco11dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco11dataGridView.Cursor = Cursors.Default;
        }
        private void laco12dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco12dataGridView[7, e.RowIndex].Tag != null) laco12dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco12dataGridView.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same tracking for loop 13, the last loop grid.
        /// </summary>
        private void laco13dataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0 && laco13dataGridView[7, e.RowIndex].Tag != null) laco13dataGridView.Cursor = Cursors.Hand;
            else if (e.ColumnIndex != 7 && e.RowIndex >= 0)
                laco13dataGridView.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Acts only on a click in column 7 of a data row while the cursor is the hand set by the
        /// move handler. For Tag "4" it calls message with 27 and puts the arrow back, so a second
        /// click on the same cell does nothing until the pointer moves and CellMouseMove restores
        /// the hand.
        /// </summary>
        private void laco1dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                // An untagged cell under the arrow cursor does nothing.
                if (laco1dataGridView[7, e.RowIndex].Tag == null && laco1dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    // Tag is compared through ToString, so both a string "4" and a boxed number 4
                    // match.
                    if (laco1dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco1dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        // Resetting to the arrow is what makes a repeated click without mouse
                        // movement do nothing.
                        laco1dataGridView.Cursor = Cursors.Default;
                    }                    
                }
            }
        }
        /// <summary>
        /// Same as the loop 1 click, with a second case: Tag "5" calls message with 28. Both cases
        /// reset the cursor to the arrow.
        /// </summary>
        private void laco2dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco2dataGridView[7, e.RowIndex].Tag == null && laco2dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco2dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco2dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco2dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco2dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco2dataGridView.Cursor == Cursors.Hand)
                    {
                        // Example: Tag "5" with the hand showing calls message with 28 and
                        // restores the arrow. A Tag such as "3" matches neither case, and the hand
                        // stays.
                        message(28);
                        laco2dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Loop 3 click, with the same two cases as loop 2: Tag "4" calls message with 27 and Tag
        /// "5" calls message with 28, each only while the hand shows.
        /// </summary>
        private void laco3dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco3dataGridView[7, e.RowIndex].Tag == null && laco3dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco3dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco3dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco3dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco3dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco3dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco3dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Loop 4 click. The hand test means the Tag must already have produced the hand in
        /// CellMouseMove before a click here does anything.
        /// </summary>
        private void laco4dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco4dataGridView[7, e.RowIndex].Tag == null && laco4dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco4dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco4dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco4dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco4dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco4dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco4dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Loop 5 click, same two cases. A click on a header or outside column 7 is ignored at the
        /// first test.
        /// </summary>
        private void laco5dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco5dataGridView[7, e.RowIndex].Tag == null && laco5dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco5dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco5dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco5dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco5dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco5dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco5dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Loop 6 click. Each case checks the Tag text and the hand cursor together, so "4" under
        /// the arrow does nothing.
        /// </summary>
        private void laco6dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco6dataGridView[7, e.RowIndex].Tag == null && laco6dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco6dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco6dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco6dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco6dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco6dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco6dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco7dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco7dataGridView[7, e.RowIndex].Tag == null && laco7dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco7dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco7dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco7dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco7dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco7dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco7dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco8dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco8dataGridView[7, e.RowIndex].Tag == null && laco8dataGridView.Cursor == Cursors.Default) { }
                else
                {                    
                    if (laco8dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco8dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco8dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco8dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco8dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco8dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Loop 9 click, same cases; the message numbers are the same for every loop, so the Tag
        /// alone chooses the message.
        /// </summary>
        private void laco9dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco9dataGridView[7, e.RowIndex].Tag == null && laco9dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco9dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco9dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco9dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco9dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco9dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco9dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco10dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco10dataGridView[7, e.RowIndex].Tag == null && laco10dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco10dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco10dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco10dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco10dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco10dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco10dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco11dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco11dataGridView[7, e.RowIndex].Tag == null && laco11dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco11dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco11dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco11dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco11dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco11dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco11dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        private void laco12dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco12dataGridView[7, e.RowIndex].Tag == null && laco12dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco12dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco12dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco12dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco12dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco12dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco12dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Loop 13 click, the last copy, with the same "4" and "5" cases.
        /// </summary>
        private void laco13dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                if (laco13dataGridView[7, e.RowIndex].Tag == null && laco13dataGridView.Cursor == Cursors.Default) { }
                else
                {
                    if (laco13dataGridView[7, e.RowIndex].Tag.ToString() == "4" && laco13dataGridView.Cursor == Cursors.Hand)
                    {
                        message(27);
                        laco13dataGridView.Cursor = Cursors.Default;
                    }
                    else if (laco13dataGridView[7, e.RowIndex].Tag.ToString() == "5" && laco13dataGridView.Cursor == Cursors.Hand)
                    {
                        message(28);
                        laco13dataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Corrects the count in column 2 after an edit. Empty becomes 1, 0 becomes 1, a negative
        /// count becomes its absolute value, and a count above the device's maxdis is lowered to
        /// maxdis. Each correction writes the cell again, which raises CellValueChanged anew, so
        /// the corrected value passes through these checks once more before altera is set and
        /// verdispositivos runs.
        /// </summary>
        private void laco1dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 2 is handled. The checks treat column 2 as a count compared with maxdis
            // and column 4 as a name compared with id_nome, the positions that quant and dispo
            // hold in the Lacos table.
            if (e.ColumnIndex == 2)
            {
                // Header events carry RowIndex -1 and skip every check, but they still fall
                // through to altera and verdispositivos below.
                if (e.RowIndex == -1)
                { }
                else if (lacosBindingSource.Count != 0 && laco1dataGridView[2, e.RowIndex].Value == DBNull.Value) (laco1dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) == 0) (laco1dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) < 0) (laco1dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value));
                else if (lacosBindingSource.Count > 0)
                {
                    // Linear search for the Dispositivos row whose id_nome equals the name in
                    // column 4; the first match decides. Example with maxdis 32: typing 40 writes
                    // 32, which raises the event again, and 32 <= 32 then stops the search. A name
                    // with no catalog row leaves the count as typed.
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco1dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[index_bd.Dispositivo_maxdis])) break;
                        else if (laco1dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco1dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[index_bd.Dispositivo_maxdis]))
                        {
                            (laco1dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[index_bd.Dispositivo_maxdis]);
                            // Leaving after the first match means a later row with the same
                            // id_nome is never checked.
                            break;
                        }
                    }
                }

                // Runs after every column 2 change, including the nested events raised by a
                // correction. Trace with maxdis 4 and a typed -5: -5 is written as 5, 5 is written
                // as 4, and 4 passes, so altera is set and verdispositivos is called three times.
                altera = true;
                // The number passed is one less than the grid's number: loop 1 passes 0.
                verdispositivos(0);
            }
        }
        /// <summary>
        /// Same corrections for loop 2, but an empty cell is tested by its text.
        /// DBNull.Value.ToString() returns "", so a cleared bound cell is still turned into 1.
        /// </summary>
        private void laco2dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco2dataGridView[2, e.RowIndex].Value.ToString() == "") (laco2dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) == 0) (laco2dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) < 0) (laco2dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value));
                else
                {
                    // Example for a device with maxdis 10: typing 15 writes 10, and typing -3
                    // writes 3, whose nested event finds 3 within 10 and keeps it.
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco2dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[index_bd.Dispositivo_maxdis])) break;
                        else if (laco2dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco2dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[index_bd.Dispositivo_maxdis]))
                        {
                            (laco2dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[index_bd.Dispositivo_maxdis]);
                            break;
                        }
                    }
                }
                altera = true;
                // Loop 2 passes 1.
                verdispositivos(1);
            }
        }
        /// <summary>
        /// Same corrections for loop 3. Example: typing 0 writes 1, and the nested event then
        /// checks 1 against the device's maxdis.
        /// </summary>
        private void laco3dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco3dataGridView[2, e.RowIndex].Value.ToString() == "") (laco3dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) == 0) (laco3dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) < 0) (laco3dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value));
                else
                {
                    // Only the first Dispositivos row with a matching name is used, so a count
                    // within its maxdis is kept unchanged.
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco3dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[index_bd.Dispositivo_maxdis])) break;
                        else if (laco3dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco3dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[index_bd.Dispositivo_maxdis]))
                        {
                            (laco3dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[index_bd.Dispositivo_maxdis]);
                            break;
                        }
                    }
                }
                altera = true;
                // Loop 3 passes 2.
                verdispositivos(2);
            }
        }
        /// <summary>
        /// Same corrections for loop 4; a header event still sets altera and calls verdispositivos.
        /// </summary>
        private void laco4dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco4dataGridView[2, e.RowIndex].Value.ToString() == "") (laco4dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) == 0) (laco4dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) < 0) (laco4dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco4dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[index_bd.Dispositivo_maxdis])) break;
                        else if (laco4dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco4dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[index_bd.Dispositivo_maxdis]))
                        {
                            (laco4dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[index_bd.Dispositivo_maxdis]);
                            break;
                        }
                    }
                }
                altera = true;
                // Loop 4 passes 3.
                verdispositivos(3);
            }
        }
        /// <summary>
        /// Same corrections for loop 5. A count equal to maxdis is kept, because the first test
        /// uses &lt;=.
        /// </summary>
        private void laco5dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco5dataGridView[2, e.RowIndex].Value.ToString() == "") (laco5dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) == 0) (laco5dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) < 0) (laco5dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco5dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[index_bd.Dispositivo_maxdis])) break;
                        else if (laco5dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco5dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[index_bd.Dispositivo_maxdis]))
                        {
                            (laco5dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[index_bd.Dispositivo_maxdis]);
                            break;
                        }
                    }
                }
                altera = true;
                // Loop 5 passes 4.
                verdispositivos(4);
            }
        }
        /// <summary>
        /// Same corrections for loop 6, the last grid handled here. Example: a cleared cell becomes
        /// 1, and the nested event then checks 1 against maxdis.
        /// </summary>
        private void laco6dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex == -1) { }
                else if (lacosBindingSource.Count != 0 && laco6dataGridView[2, e.RowIndex].Value.ToString() == "") (laco6dataGridView.CurrentRow.Cells[2].Value) = 1; 
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) == 0) (laco6dataGridView.CurrentRow.Cells[2].Value) = 1;
                else if (lacosBindingSource.Count != 0 && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) < 0) (laco6dataGridView.CurrentRow.Cells[2].Value) = Math.Abs(Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value));
                else
                {
                    foreach (System.Data.DataRow x in loopDataSet.Dispositivos.Rows)
                    {
                        if (laco6dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) <= Convert.ToInt16(x[index_bd.Dispositivo_maxdis])) break;
                        else if (laco6dataGridView[4, e.RowIndex].Value.ToString() == x[index_bd.Dispositivo_id_nome].ToString() && Convert.ToInt16(laco6dataGridView[2, e.RowIndex].Value) > Convert.ToInt16(x[index_bd.Dispositivo_maxdis]))
                        {
                            (laco6dataGridView[2, e.RowIndex].Value) = Convert.ToInt16(x[index_bd.Dispositivo_maxdis]);
                            break;
                        }
                    }
                }
                altera = true;
                // Loop 6 passes 5.
                verdispositivos(5);
            }
        }
    }
}
