using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using Loop_Calculator.LoopDataSetTableAdapters;

namespace Loop_Calculator
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates and lays out the form's controls; InitializeSystemTab, InitializeLoopTabs,
		/// InitializeButtonsAndMenus and InitializeLayout run last to continue setup.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.helpProcess = new System.Diagnostics.Process();
			this.tabulador = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.rdbjuno = new System.Windows.Forms.RadioButton();
			this.lblautorproject = new System.Windows.Forms.Label();
			this.refTextBox = new System.Windows.Forms.TextBox();
			this.lbldatainfo = new System.Windows.Forms.Label();
			this.instTextBox = new System.Windows.Forms.TextBox();
			this.autorTextBox = new System.Windows.Forms.TextBox();
			this.obsTextBox = new System.Windows.Forms.TextBox();
			this.localTextBox = new System.Windows.Forms.TextBox();
			this.nomeTextBox = new System.Windows.Forms.TextBox();
			this.dataDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.lbldataproject = new System.Windows.Forms.Label();
			this.lblobsproject = new System.Windows.Forms.Label();
			this.lblinstproject = new System.Windows.Forms.Label();
			this.lbllocalproject = new System.Windows.Forms.Label();
			this.lblnameproject = new System.Windows.Forms.Label();
			this.lblrefproject = new System.Windows.Forms.Label();
			this.pnldadosprojecto = new System.Windows.Forms.Panel();
			this.lbldataproj = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.pnlselectedpanel = new System.Windows.Forms.Panel();
			this.lblselectedpanel = new System.Windows.Forms.Label();
			this.pnlsisacessorios = new System.Windows.Forms.Panel();
			this.lblacessorios = new System.Windows.Forms.Label();
			this.acessoriosDataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idispositivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iquis_aux = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ialarm_aux = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iquis_molex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ialarm_molex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.acessoriosBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.loopDataSet = new Loop_Calculator.LoopDataSet();
			this.grpBoxLacosTotal = new System.Windows.Forms.GroupBox();
			this.lbltotalacos = new System.Windows.Forms.Label();
			this.sirenesDataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sirenesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sistemaDataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idref = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timealarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.id_painel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sistemaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sistemaInterfaceDataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvtbcQuant = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.id_interface = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sistemaInterfaceBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pnltotal = new System.Windows.Forms.Panel();
			this.txtbatneed = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblcapbattotal = new System.Windows.Forms.Label();
			this.txtbattotal = new System.Windows.Forms.TextBox();
			this.txtalarmtotal = new System.Windows.Forms.TextBox();
			this.txtquistotal = new System.Windows.Forms.TextBox();
			this.lblialarmtotal = new System.Windows.Forms.Label();
			this.lbliquistotal = new System.Windows.Forms.Label();
			this.lblbateria = new System.Windows.Forms.Label();
			this.pnlsissirenes = new System.Windows.Forms.Panel();
			this.lblsireneconv = new System.Windows.Forms.Label();
			this.pnlsisinterface = new System.Windows.Forms.Panel();
			this.lblsisinterface = new System.Windows.Forms.Label();
			this.pnlrespanel = new System.Windows.Forms.Panel();
			this.lbltotal = new System.Windows.Forms.Label();
			this.pnlsispaineis = new System.Windows.Forms.Panel();
			this.lblsispaineis = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.sistemaDataGridView1 = new System.Windows.Forms.DataGridView();
			this.idsistemaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idprojectoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idrefDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idpainelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iquispanelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ialarmpanelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelauxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timemanutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timealarmDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bateriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultpsuDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.resultsirDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.resultaceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.idpainelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlloopinfotop = new System.Windows.Forms.Panel();
			this.lblloopinfo = new System.Windows.Forms.Label();
			this.panelrestop = new System.Windows.Forms.Panel();
			this.lblresultlaco = new System.Windows.Forms.Label();
			this.panelres = new System.Windows.Forms.Panel();
			this.grpboxcurrent = new System.Windows.Forms.GroupBox();
			this.lblalarmeloop = new System.Windows.Forms.Label();
			this.lblquisloop = new System.Windows.Forms.Label();
			this.txtalarmloop = new System.Windows.Forms.TextBox();
			this.txtquisloop = new System.Windows.Forms.TextBox();
			this.grpboxdevices = new System.Windows.Forms.GroupBox();
			this.txttotins = new System.Windows.Forms.TextBox();
			this.lbltotins = new System.Windows.Forms.Label();
			this.lbldisponi = new System.Windows.Forms.Label();
			this.txtmissloop = new System.Windows.Forms.TextBox();
			this.lblinsert = new System.Windows.Forms.Label();
			this.txtdisloop = new System.Windows.Forms.TextBox();
			this.lbldetector = new System.Windows.Forms.Label();
			this.lblbotoneira = new System.Windows.Forms.Label();
			this.txtgrupo3 = new System.Windows.Forms.TextBox();
			this.txtgrupo4 = new System.Windows.Forms.TextBox();
			this.lblsirene = new System.Windows.Forms.Label();
			this.lblmodulo = new System.Windows.Forms.Label();
			this.txtgrupo1 = new System.Windows.Forms.TextBox();
			this.txtgrupo2 = new System.Windows.Forms.TextBox();
			this.imgwrong = new System.Windows.Forms.PictureBox();
			this.imgright = new System.Windows.Forms.PictureBox();
			this.tabLacos = new System.Windows.Forms.TabControl();
			this.tabLoop1 = new System.Windows.Forms.TabPage();
			this.laco1dataGridView = new System.Windows.Forms.DataGridView();
			this.lacosBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tabLoop2 = new System.Windows.Forms.TabPage();
			this.laco2dataGridView = new System.Windows.Forms.DataGridView();
			this.tabLoop3 = new System.Windows.Forms.TabPage();
			this.laco3dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop4 = new System.Windows.Forms.TabPage();
			this.laco4dataGridView = new System.Windows.Forms.DataGridView();
			this.tabLoop5 = new System.Windows.Forms.TabPage();
			this.laco5dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop6 = new System.Windows.Forms.TabPage();
			this.laco6dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn86 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn87 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop7 = new System.Windows.Forms.TabPage();
			this.laco7dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop8 = new System.Windows.Forms.TabPage();
			this.laco8dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn97 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn99 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop9 = new System.Windows.Forms.TabPage();
			this.laco9dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn103 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn104 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn105 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn106 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn107 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn108 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop10 = new System.Windows.Forms.TabPage();
			this.laco10dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn109 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn110 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn111 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn112 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn113 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn114 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn115 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop11 = new System.Windows.Forms.TabPage();
			this.laco11dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn116 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn117 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn118 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn119 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn120 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn121 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn122 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn10 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop12 = new System.Windows.Forms.TabPage();
			this.laco12dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn123 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn124 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn125 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn126 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn127 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn128 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn129 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabLoop13 = new System.Windows.Forms.TabPage();
			this.laco13dataGridView = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn130 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn131 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn132 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn133 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn134 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn135 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn136 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
			this.btnclean = new System.Windows.Forms.Button();
			this.btnpaste = new System.Windows.Forms.Button();
			this.btncopy = new System.Windows.Forms.Button();
			this.pnlsislacos = new System.Windows.Forms.Panel();
			this.lblsislacos = new System.Windows.Forms.Label();
			this.pnlloopinfo = new System.Windows.Forms.Panel();
			this.grpboxres = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.grpboxseccao = new System.Windows.Forms.GroupBox();
			this.rdButtom2 = new System.Windows.Forms.RadioButton();
			this.rdButtom1 = new System.Windows.Forms.RadioButton();
			this.cmbseccao = new System.Windows.Forms.ComboBox();
			this.grpboxinfo = new System.Windows.Forms.GroupBox();
			this.txtcomentlaco = new System.Windows.Forms.TextBox();
			this.grpboxlength = new System.Windows.Forms.GroupBox();
			this.lblcomp = new System.Windows.Forms.Label();
			this.btnpainel = new System.Windows.Forms.Button();
			this.btninterface = new System.Windows.Forms.Button();
			this.btnsirene = new System.Windows.Forms.Button();
			this.lstequipment = new System.Windows.Forms.ListBox();
			this.btndetector = new System.Windows.Forms.Button();
			this.btncallpoint = new System.Windows.Forms.Button();
			this.paneldevices = new System.Windows.Forms.Panel();
			this.txtialarmdispo = new System.Windows.Forms.TextBox();
			this.txtiquisdispo = new System.Windows.Forms.TextBox();
			this.picBoxprod = new System.Windows.Forms.PictureBox();
			this.txtmaxdispo = new System.Windows.Forms.TextBox();
			this.lblmaxdispo = new System.Windows.Forms.Label();
			this.lblialarmdispo = new System.Windows.Forms.Label();
			this.lbliquisdispo = new System.Windows.Forms.Label();
			this.btnmodule = new System.Windows.Forms.Button();
			this.btnsounder = new System.Windows.Forms.Button();
			this.pnlstart = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblloop = new System.Windows.Forms.Label();
			this.lblsystem = new System.Windows.Forms.Label();
			this.btnlacos = new System.Windows.Forms.Button();
			this.btnsystem = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.printPreviewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.editPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.budgetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.auxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.langToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.portugueseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.norskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.suomiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.svenskaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spanishlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.italianoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlbotoes = new System.Windows.Forms.Panel();
			this.btnacessories = new System.Windows.Forms.Button();
			this.btnrepeater = new System.Windows.Forms.Button();
			this.btnmenu = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lacoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sirenesConvBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.painelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dispositivosBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tableAdapterManager = new Loop_Calculator.LoopDataSetTableAdapters.TableAdapterManager();
			this.dispositivosTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.DispositivosTableAdapter();
			this.interfaceTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.InterfaceTableAdapter();
			this.painelTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.PainelTableAdapter();
			this.sirenesConvTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.SirenesConvTableAdapter();
			this.langBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.langTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.LangTableAdapter();
			this.sistemaInterfaceTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.SistemaInterfaceTableAdapter();
			this.lacosTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.LacosTableAdapter();
			this.sistemaTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.SistemaTableAdapter();
			this.sirenesTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.SirenesTableAdapter();
			this.lacoTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.LacoTableAdapter();
			this.acessoriosTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.AcessoriosTableAdapter();
			this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.obs = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewTextBoxColumn67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn72 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tabulador.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pnldadosprojecto.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.pnlselectedpanel.SuspendLayout();
			this.pnlsisacessorios.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.acessoriosDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.acessoriosBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loopDataSet)).BeginInit();
			this.grpBoxLacosTotal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sirenesDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sirenesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sistemaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceBindingSource)).BeginInit();
			this.pnltotal.SuspendLayout();
			this.pnlsissirenes.SuspendLayout();
			this.pnlsisinterface.SuspendLayout();
			this.pnlrespanel.SuspendLayout();
			this.pnlsispaineis.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView1)).BeginInit();
			this.pnlloopinfotop.SuspendLayout();
			this.panelrestop.SuspendLayout();
			this.panelres.SuspendLayout();
			this.grpboxcurrent.SuspendLayout();
			this.grpboxdevices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgwrong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgright)).BeginInit();
			this.tabLacos.SuspendLayout();
			this.tabLoop1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco1dataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lacosBindingSource)).BeginInit();
			this.tabLoop2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco2dataGridView)).BeginInit();
			this.tabLoop3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco3dataGridView)).BeginInit();
			this.tabLoop4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco4dataGridView)).BeginInit();
			this.tabLoop5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco5dataGridView)).BeginInit();
			this.tabLoop6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco6dataGridView)).BeginInit();
			this.tabLoop7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco7dataGridView)).BeginInit();
			this.tabLoop8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco8dataGridView)).BeginInit();
			this.tabLoop9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco9dataGridView)).BeginInit();
			this.tabLoop10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco10dataGridView)).BeginInit();
			this.tabLoop11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco11dataGridView)).BeginInit();
			this.tabLoop12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco12dataGridView)).BeginInit();
			this.tabLoop13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.laco13dataGridView)).BeginInit();
			this.pnlsislacos.SuspendLayout();
			this.pnlloopinfo.SuspendLayout();
			this.grpboxres.SuspendLayout();
			this.grpboxseccao.SuspendLayout();
			this.grpboxinfo.SuspendLayout();
			this.grpboxlength.SuspendLayout();
			this.paneldevices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxprod)).BeginInit();
			this.pnlstart.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.pnlbotoes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lacoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sirenesConvBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.painelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dispositivosBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.Width = 200;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.Width = 200;
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.Width = 200;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.Width = 200;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "idprojecto";
			this.dataGridViewTextBoxColumn2.HeaderText = "idprojecto";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Visible = false;
			this.dataGridViewTextBoxColumn2.Width = 50;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.Width = 200;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.Width = 200;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.Width = 200;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "interface";
			this.dataGridViewTextBoxColumn3.HeaderText = "Interface";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewTextBoxColumn3.Text = "+";
			this.dataGridViewTextBoxColumn3.ToolTipText = "Adicionar Interface";
			this.dataGridViewTextBoxColumn3.UseColumnTextForButtonValue = true;
			this.dataGridViewTextBoxColumn3.Width = 60;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.DataPropertyName = "timemanut";
			this.dataGridViewTextBoxColumn7.HeaderText = "timemanut";
			this.dataGridViewTextBoxColumn7.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.Visible = false;
			this.dataGridViewTextBoxColumn7.Width = 50;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.Width = 200;
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 100;
			this.toolTip1.AutoPopDelay = 2000;
			this.toolTip1.InitialDelay = 100;
			this.toolTip1.ReshowDelay = 20;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(6, 44);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(70, 18);
			this.linkLabel1.TabIndex = 3;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Calculator";
			this.toolTip1.SetToolTip(this.linkLabel1, "Single Wire Resistence Calculator");
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "lcl";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "lcl";
			// 
			// helpProcess
			// 
			this.helpProcess.StartInfo.Domain = "";
			this.helpProcess.StartInfo.LoadUserProfile = false;
			this.helpProcess.StartInfo.Password = null;
			this.helpProcess.StartInfo.StandardErrorEncoding = null;
			this.helpProcess.StartInfo.StandardOutputEncoding = null;
			this.helpProcess.StartInfo.UserName = "";
			this.helpProcess.SynchronizingObject = this;
			// 
			// tabulador
			// 
			this.tabulador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabulador.Controls.Add(this.tabPage1);
			this.tabulador.Controls.Add(this.tabPage2);
			this.tabulador.Controls.Add(this.tabPage3);
			this.tabulador.Location = new System.Drawing.Point(163, 25);
			this.tabulador.Name = "tabulador";
			this.tabulador.SelectedIndex = 0;
			this.tabulador.Size = new System.Drawing.Size(633, 548);
			this.tabulador.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabulador.TabIndex = 121;
			this.tabulador.SelectedIndexChanged += new System.EventHandler(this.tabulador_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.panel3);
			this.tabPage1.Controls.Add(this.pnldadosprojecto);
			this.tabPage1.Location = new System.Drawing.Point(4, 27);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(625, 517);
			this.tabPage1.TabIndex = 3;
			this.tabPage1.Text = "Identificação";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.rdbjuno);
			this.panel3.Controls.Add(this.lblautorproject);
			this.panel3.Controls.Add(this.refTextBox);
			this.panel3.Controls.Add(this.lbldatainfo);
			this.panel3.Controls.Add(this.instTextBox);
			this.panel3.Controls.Add(this.autorTextBox);
			this.panel3.Controls.Add(this.obsTextBox);
			this.panel3.Controls.Add(this.localTextBox);
			this.panel3.Controls.Add(this.nomeTextBox);
			this.panel3.Controls.Add(this.dataDateTimePicker);
			this.panel3.Controls.Add(this.lbldataproject);
			this.panel3.Controls.Add(this.lblobsproject);
			this.panel3.Controls.Add(this.lblinstproject);
			this.panel3.Controls.Add(this.lbllocalproject);
			this.panel3.Controls.Add(this.lblnameproject);
			this.panel3.Controls.Add(this.lblrefproject);
			this.panel3.Location = new System.Drawing.Point(8, 27);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(604, 482);
			this.panel3.TabIndex = 159;
			// 
			// rdbjuno
			// 
			this.rdbjuno.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdbjuno.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbjuno.Location = new System.Drawing.Point(119, 380);
			this.rdbjuno.Name = "rdbjuno";
			this.rdbjuno.Size = new System.Drawing.Size(150, 29);
			this.rdbjuno.TabIndex = 139;
			this.rdbjuno.TabStop = true;
			this.rdbjuno.Text = "J-NET";
			this.rdbjuno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdbjuno.UseMnemonic = false;
			this.rdbjuno.UseVisualStyleBackColor = true;
			this.rdbjuno.Click += new System.EventHandler(this.rdbjuno_Click);
			// 
			// lblautorproject
			// 
			this.lblautorproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblautorproject.Location = new System.Drawing.Point(3, 178);
			this.lblautorproject.Name = "lblautorproject";
			this.lblautorproject.Size = new System.Drawing.Size(110, 23);
			this.lblautorproject.TabIndex = 161;
			this.lblautorproject.Text = "Executado por:";
			this.lblautorproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblautorproject.UseMnemonic = false;
			// 
			// refTextBox
			// 
			this.refTextBox.Location = new System.Drawing.Point(119, 40);
			this.refTextBox.Name = "refTextBox";
			this.refTextBox.Size = new System.Drawing.Size(115, 25);
			this.refTextBox.TabIndex = 160;
			this.refTextBox.TextChanged += new System.EventHandler(this.refTextBox_TextChanged);
			// 
			// lbldatainfo
			// 
			this.lbldatainfo.AutoSize = true;
			this.lbldatainfo.Location = new System.Drawing.Point(326, 40);
			this.lbldatainfo.Name = "lbldatainfo";
			this.lbldatainfo.Size = new System.Drawing.Size(174, 18);
			this.lbldatainfo.TabIndex = 159;
			this.lbldatainfo.Text = "(All elements are optional)";
			this.lbldatainfo.UseMnemonic = false;
			// 
			// instTextBox
			// 
			this.instTextBox.Location = new System.Drawing.Point(119, 217);
			this.instTextBox.Name = "instTextBox";
			this.instTextBox.Size = new System.Drawing.Size(435, 25);
			this.instTextBox.TabIndex = 156;
			this.instTextBox.TextChanged += new System.EventHandler(this.instTextBox_TextChanged);
			// 
			// autorTextBox
			// 
			this.autorTextBox.Location = new System.Drawing.Point(119, 180);
			this.autorTextBox.Name = "autorTextBox";
			this.autorTextBox.Size = new System.Drawing.Size(435, 25);
			this.autorTextBox.TabIndex = 155;
			this.autorTextBox.TextChanged += new System.EventHandler(this.autorTextBox_TextChanged);
			// 
			// obsTextBox
			// 
			this.obsTextBox.Location = new System.Drawing.Point(119, 254);
			this.obsTextBox.Multiline = true;
			this.obsTextBox.Name = "obsTextBox";
			this.obsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.obsTextBox.Size = new System.Drawing.Size(435, 100);
			this.obsTextBox.TabIndex = 157;
			this.obsTextBox.TextChanged += new System.EventHandler(this.obsTextBox_TextChanged);
			// 
			// localTextBox
			// 
			this.localTextBox.Location = new System.Drawing.Point(119, 143);
			this.localTextBox.Name = "localTextBox";
			this.localTextBox.Size = new System.Drawing.Size(435, 25);
			this.localTextBox.TabIndex = 154;
			this.localTextBox.TextChanged += new System.EventHandler(this.localTextBox_TextChanged);
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.Location = new System.Drawing.Point(119, 105);
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(435, 25);
			this.nomeTextBox.TabIndex = 153;
			this.nomeTextBox.TextChanged += new System.EventHandler(this.nomeTextBox_TextChanged);
			// 
			// dataDateTimePicker
			// 
			this.dataDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dataDateTimePicker.Location = new System.Drawing.Point(119, 72);
			this.dataDateTimePicker.Name = "dataDateTimePicker";
			this.dataDateTimePicker.Size = new System.Drawing.Size(115, 25);
			this.dataDateTimePicker.TabIndex = 152;
			this.dataDateTimePicker.ValueChanged += new System.EventHandler(this.dataDateTimePicker_ValueChanged);
			// 
			// lbldataproject
			// 
			this.lbldataproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbldataproject.Location = new System.Drawing.Point(3, 74);
			this.lbldataproject.Name = "lbldataproject";
			this.lbldataproject.Size = new System.Drawing.Size(110, 16);
			this.lbldataproject.TabIndex = 81;
			this.lbldataproject.Text = "Data:";
			this.lbldataproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbldataproject.UseMnemonic = false;
			// 
			// lblobsproject
			// 
			this.lblobsproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblobsproject.Location = new System.Drawing.Point(3, 254);
			this.lblobsproject.Name = "lblobsproject";
			this.lblobsproject.Size = new System.Drawing.Size(110, 20);
			this.lblobsproject.TabIndex = 80;
			this.lblobsproject.Text = "Observações:";
			this.lblobsproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblobsproject.UseMnemonic = false;
			// 
			// lblinstproject
			// 
			this.lblinstproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblinstproject.Location = new System.Drawing.Point(3, 218);
			this.lblinstproject.Name = "lblinstproject";
			this.lblinstproject.Size = new System.Drawing.Size(110, 20);
			this.lblinstproject.TabIndex = 79;
			this.lblinstproject.Text = "Instalado por:";
			this.lblinstproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblinstproject.UseMnemonic = false;
			// 
			// lbllocalproject
			// 
			this.lbllocalproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbllocalproject.Location = new System.Drawing.Point(3, 144);
			this.lbllocalproject.Name = "lbllocalproject";
			this.lbllocalproject.Size = new System.Drawing.Size(110, 20);
			this.lbllocalproject.TabIndex = 77;
			this.lbllocalproject.Text = "Local:";
			this.lbllocalproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbllocalproject.UseMnemonic = false;
			// 
			// lblnameproject
			// 
			this.lblnameproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblnameproject.Location = new System.Drawing.Point(3, 106);
			this.lblnameproject.Name = "lblnameproject";
			this.lblnameproject.Size = new System.Drawing.Size(110, 20);
			this.lblnameproject.TabIndex = 76;
			this.lblnameproject.Text = "Nome:";
			this.lblnameproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblnameproject.UseMnemonic = false;
			// 
			// lblrefproject
			// 
			this.lblrefproject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblrefproject.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblrefproject.Location = new System.Drawing.Point(3, 41);
			this.lblrefproject.Name = "lblrefproject";
			this.lblrefproject.Size = new System.Drawing.Size(110, 20);
			this.lblrefproject.TabIndex = 75;
			this.lblrefproject.Text = "Referência:";
			this.lblrefproject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblrefproject.UseMnemonic = false;
			// 
			// pnldadosprojecto
			// 
			this.pnldadosprojecto.BackColor = System.Drawing.Color.Transparent;
			this.pnldadosprojecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnldadosprojecto.Controls.Add(this.lbldataproj);
			this.pnldadosprojecto.Location = new System.Drawing.Point(8, 7);
			this.pnldadosprojecto.Name = "pnldadosprojecto";
			this.pnldadosprojecto.Size = new System.Drawing.Size(604, 20);
			this.pnldadosprojecto.TabIndex = 125;
			// 
			// lbldataproj
			// 
			this.lbldataproj.AutoSize = true;
			this.lbldataproj.BackColor = System.Drawing.Color.Transparent;
			this.lbldataproj.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbldataproj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(53)))), ((int)(((byte)(93)))));
			this.lbldataproj.Location = new System.Drawing.Point(4, 0);
			this.lbldataproj.Name = "lbldataproj";
			this.lbldataproj.Size = new System.Drawing.Size(120, 18);
			this.lbldataproj.TabIndex = 95;
			this.lbldataproj.Text = "Dados do Projecto";
			this.lbldataproj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbldataproj.UseMnemonic = false;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.pnlselectedpanel);
			this.tabPage2.Controls.Add(this.pnlsisacessorios);
			this.tabPage2.Controls.Add(this.acessoriosDataGridView);
			this.tabPage2.Controls.Add(this.grpBoxLacosTotal);
			this.tabPage2.Controls.Add(this.sirenesDataGridView);
			this.tabPage2.Controls.Add(this.sistemaDataGridView);
			this.tabPage2.Controls.Add(this.sistemaInterfaceDataGridView);
			this.tabPage2.Controls.Add(this.pnltotal);
			this.tabPage2.Controls.Add(this.pnlsissirenes);
			this.tabPage2.Controls.Add(this.pnlsisinterface);
			this.tabPage2.Controls.Add(this.pnlrespanel);
			this.tabPage2.Controls.Add(this.pnlsispaineis);
			this.tabPage2.Location = new System.Drawing.Point(4, 27);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(625, 517);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Configuração do Sistema";
			// 
			// pnlselectedpanel
			// 
			this.pnlselectedpanel.BackColor = System.Drawing.Color.Transparent;
			this.pnlselectedpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlselectedpanel.Controls.Add(this.lblselectedpanel);
			this.pnlselectedpanel.Location = new System.Drawing.Point(6, 229);
			this.pnlselectedpanel.Name = "pnlselectedpanel";
			this.pnlselectedpanel.Size = new System.Drawing.Size(611, 20);
			this.pnlselectedpanel.TabIndex = 126;
			// 
			// lblselectedpanel
			// 
			this.lblselectedpanel.AutoSize = true;
			this.lblselectedpanel.BackColor = System.Drawing.Color.Transparent;
			this.lblselectedpanel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblselectedpanel.ForeColor = System.Drawing.Color.DimGray;
			this.lblselectedpanel.Location = new System.Drawing.Point(260, 4);
			this.lblselectedpanel.Name = "lblselectedpanel";
			this.lblselectedpanel.Size = new System.Drawing.Size(0, 18);
			this.lblselectedpanel.TabIndex = 96;
			this.lblselectedpanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblselectedpanel.UseMnemonic = false;
			// 
			// pnlsisacessorios
			// 
			this.pnlsisacessorios.BackColor = System.Drawing.Color.Transparent;
			this.pnlsisacessorios.Controls.Add(this.lblacessorios);
			this.pnlsisacessorios.Location = new System.Drawing.Point(410, 257);
			this.pnlsisacessorios.Name = "pnlsisacessorios";
			this.pnlsisacessorios.Size = new System.Drawing.Size(207, 20);
			this.pnlsisacessorios.TabIndex = 133;
			// 
			// lblacessorios
			// 
			this.lblacessorios.AutoSize = true;
			this.lblacessorios.BackColor = System.Drawing.Color.Transparent;
			this.lblacessorios.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblacessorios.ForeColor = System.Drawing.Color.Black;
			this.lblacessorios.Location = new System.Drawing.Point(69, 4);
			this.lblacessorios.Name = "lblacessorios";
			this.lblacessorios.Size = new System.Drawing.Size(74, 18);
			this.lblacessorios.TabIndex = 0;
			this.lblacessorios.Text = "Acessórios";
			this.lblacessorios.UseMnemonic = false;
			// 
			// acessoriosDataGridView
			// 
			this.acessoriosDataGridView.AllowUserToAddRows = false;
			this.acessoriosDataGridView.AllowUserToDeleteRows = false;
			this.acessoriosDataGridView.AllowUserToResizeColumns = false;
			this.acessoriosDataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			this.acessoriosDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.acessoriosDataGridView.AutoGenerateColumns = false;
			this.acessoriosDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.acessoriosDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.acessoriosDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.acessoriosDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.acessoriosDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.acessoriosDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.idispositivo,
            this.iquis_aux,
            this.ialarm_aux,
            this.iquis_molex,
            this.ialarm_molex});
			this.acessoriosDataGridView.DataSource = this.acessoriosBindingSource;
			this.acessoriosDataGridView.Location = new System.Drawing.Point(410, 277);
			this.acessoriosDataGridView.MultiSelect = false;
			this.acessoriosDataGridView.Name = "acessoriosDataGridView";
			this.acessoriosDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.acessoriosDataGridView.RowHeadersWidth = 25;
			this.acessoriosDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.acessoriosDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.acessoriosDataGridView.Size = new System.Drawing.Size(207, 139);
			this.acessoriosDataGridView.TabIndex = 132;
			this.acessoriosDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.acessoriosDataGridView_CellEnter);
			this.acessoriosDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.acessoriosDataGridView_CellValueChanged);
			this.acessoriosDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.acessoriosDataGridView_DataError);
			this.acessoriosDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.acessoriosDataGridView_KeyUp);
			this.acessoriosDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.acessoriosDataGridView_MouseDown);
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.DataPropertyName = "idsistema";
			this.dataGridViewTextBoxColumn12.HeaderText = "idsistema";
			this.dataGridViewTextBoxColumn12.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.Visible = false;
			this.dataGridViewTextBoxColumn12.Width = 200;
			// 
			// dataGridViewTextBoxColumn13
			// 
			this.dataGridViewTextBoxColumn13.DataPropertyName = "quant";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTextBoxColumn13.HeaderText = "quant";
			this.dataGridViewTextBoxColumn13.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
			this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn13.Width = 40;
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn14.DataPropertyName = "nome";
			this.dataGridViewTextBoxColumn14.HeaderText = "nome";
			this.dataGridViewTextBoxColumn14.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.ReadOnly = true;
			this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.DataPropertyName = "iquis";
			this.dataGridViewTextBoxColumn15.HeaderText = "iquis";
			this.dataGridViewTextBoxColumn15.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.Visible = false;
			this.dataGridViewTextBoxColumn15.Width = 30;
			// 
			// dataGridViewTextBoxColumn16
			// 
			this.dataGridViewTextBoxColumn16.DataPropertyName = "ialarm";
			this.dataGridViewTextBoxColumn16.HeaderText = "ialarm";
			this.dataGridViewTextBoxColumn16.MinimumWidth = 10;
			this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
			this.dataGridViewTextBoxColumn16.Visible = false;
			this.dataGridViewTextBoxColumn16.Width = 30;
			// 
			// idispositivo
			// 
			this.idispositivo.DataPropertyName = "idispositivo";
			this.idispositivo.HeaderText = "idispositivo";
			this.idispositivo.Name = "idispositivo";
			this.idispositivo.Visible = false;
			// 
			// iquis_aux
			// 
			this.iquis_aux.DataPropertyName = "iquis_aux";
			this.iquis_aux.HeaderText = "iquis_aux";
			this.iquis_aux.Name = "iquis_aux";
			this.iquis_aux.Visible = false;
			// 
			// ialarm_aux
			// 
			this.ialarm_aux.DataPropertyName = "ialarm_aux";
			this.ialarm_aux.HeaderText = "ialarm_aux";
			this.ialarm_aux.Name = "ialarm_aux";
			this.ialarm_aux.Visible = false;
			// 
			// iquis_molex
			// 
			this.iquis_molex.DataPropertyName = "iquis_molex";
			this.iquis_molex.HeaderText = "iquis_molex";
			this.iquis_molex.Name = "iquis_molex";
			this.iquis_molex.Visible = false;
			// 
			// ialarm_molex
			// 
			this.ialarm_molex.DataPropertyName = "ialarm_molex";
			this.ialarm_molex.HeaderText = "ialarm_molex";
			this.ialarm_molex.Name = "ialarm_molex";
			this.ialarm_molex.Visible = false;
			// 
			// acessoriosBindingSource
			// 
			this.acessoriosBindingSource.DataMember = "Acessorios";
			this.acessoriosBindingSource.DataSource = this.loopDataSet;
			this.acessoriosBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.first_row_current);
			// 
			// loopDataSet
			// 
			this.loopDataSet.DataSetName = "LoopDataSet";
			this.loopDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grpBoxLacosTotal
			// 
			this.grpBoxLacosTotal.Controls.Add(this.lbltotalacos);
			this.grpBoxLacosTotal.Font = new System.Drawing.Font("Calibri", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpBoxLacosTotal.Location = new System.Drawing.Point(487, 434);
			this.grpBoxLacosTotal.Name = "grpBoxLacosTotal";
			this.InitializeSystemTab();
			this.InitializeLoopTabs();
			this.InitializeButtonsAndMenus();
			this.InitializeLayout();
		}
	}
}
