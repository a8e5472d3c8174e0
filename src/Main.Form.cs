/*
 * Main window of the loop calculator. On load it reads its settings from the Lang table: language,
 * currency, budget flag and auxiliary-output flag. It then loads the Config folder: Config.ttl
 * into dt, the window icon, the title and the start picture. If a .lcl path came in on the command
 * line, it opens that project through btnsystem_Click and then ler. ler rebuilds the dataset
 * tables from the line-based project file, in a fixed order, and clears altera. Main_FormClosing
 * relies on altera, workspace, panelmain and the two dialog file names to decide whether to save
 * before exit. manage_buttons and esconderbotoes show, hide and reset the side device buttons for
 * the tab in view.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Threading;
using LoopClass;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Runtime.ConstrainedExecution;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Flags indexed 0 to 14; iniciarvaloreszero only clears indices 0 to 6.
        /// </summary>
        private bool[] cond = new bool[15];
        /// <summary>
        /// This and the other 13-slot arrays below hold one value per loop index 0 to 12, and
        /// iniciarvaloreszero zeroes each of them slot by slot.
        /// </summary>
        private int[] vulcan = new int[13];
        private int[] vulcanb = new int[13];
        private int[] beacon_only = new int[13];
        private int[] isolador2 = new int[13];
        /// <summary>
        /// Four counters that iniciarvaloreszero clears together with the four txtgrupo boxes set
        /// to "0".
        /// </summary>
        private int[] subgrupo = new int[4];
        private int[] sirloop = new int[13];
        private int[] disendloop = new int[13];
        private int[] distotalloop = new int[13];
        private float[] length = new float[13];
        private float[] quisloop = new float[13];
        private float[] alarmloop = new float[13];
        private float[] ipeak_tolerance = new float[13];
        private float[] alarm_tolerance = new float[13];
        private float[] alarmpwm = new float[13];
        private float[] iquiscient_to_increment_due_alarmpwm = new float[13];
        private float[] ipeak = new float[13];
        private float[] ialarm_to_decremeant_due_peak = new float[13];
        private float[] iquis_to_increment_due_peak = new float[13];
        private float[] secao = new float[13];
        private float[] tensao = new float[13];
        private float[] resoma = new float[13];
        private float[] baterias = new float[] { 4.5f, 7.2f, 9, 12, 18, 26, 38, 55, 65, 70, 100, 120, 150, 200 };
        private float[] battot = new float[32];
        /// <summary>
        /// The arrays sized by arr_sistemas hold one slot per system entry, up to 100.
        /// </summary>
        private string[] device_list = new string[arr_sistemas];
        private float[] quisloopt = new float[arr_sistemas];
        private float[] quistotal = new float[arr_sistemas];
        private float[] alarmloopt = new float[arr_sistemas];
        private float[] alarmtotal = new float[arr_sistemas];
        private float[] timemanut = new float[arr_sistemas];
        private float[] timealarme = new float[arr_sistemas];
        private float[] bateriatotal = new float[arr_sistemas];
        private float[] battery_limit = new float[arr_sistemas];

        /// <summary>
        /// Partial totals per system, zeroed in iniciarvaloreszero along with the other per-system
        /// totals.
        /// </summary>
        private float[] quistotalparc = new float[arr_sistemas];
        private float[] alarmtotalparc = new float[arr_sistemas];

        private float[] quisauxpanel = new float[arr_sistemas];
        private float[] alarmauxpanel = new float[arr_sistemas];

        private float[] quissounderparc = new float[arr_sistemas];
        private float[] alarmsounderparc = new float[arr_sistemas];
        private float[] panelauxparc = new float[arr_sistemas];
        private float[] quisintermain = new float[arr_sistemas];
        private float[] quisinterep = new float[arr_sistemas];
        private float[] quisinterface = new float[arr_sistemas];

        private float[] quis_output_aux = new float[arr_sistemas];
        private float[] alarm_output_aux = new float[arr_sistemas];
        private float[] quis_molex = new float[arr_sistemas];
        private float[] alarm_molex = new float[arr_sistemas];

        private float resistividade = 0.0172f;
        private float rescon = 0.01f;

        /// <summary>
        /// These arrays are sized by arr_exceeded_aux (200), not by arr_sistemas, so they can list
        /// more entries than there are systems.
        /// </summary>
        private string[] exceeded_device_name_output_aux = new string[arr_exceeded_aux];
        private float[] exceeded_quis_output_aux = new float[arr_exceeded_aux];
        private float[] exceeded_alarm_output_aux = new float[arr_exceeded_aux];

        /// <summary>
        /// Running sums that go with the exceeded-device arrays above.
        /// </summary>
        private float exceeded_quis_out_aux = 0;
        private float exceeded_alarm_out_aux = 0;

        private bool exceeded_aux_current = false; //confirmar se todos os dispositivos conectados na out aux nao excedem ou excedem o limite;
        private bool psu_available = false; //controle da existencia ou nao de psu na lista de dispositivos
        private bool add_exceeded = false; //adicionar dispositivo que excede a lista.
        /// <summary>
        /// Count kept alongside psu_available.
        /// </summary>
        private int psu_count = 0;

        //Redes de detretores convencionais 
        private float detconvquis = 0;
        /// <summary>
        /// Quiescent and alarm sums for conventional detector networks start at zero.
        /// </summary>
        private float detconvalarm = 0;

        //Array que guarda os limites
        private limites_t[] system_vars = new limites_t[arr_sistemas];
        //Variavel para saber se aparece a caixa
        private bool remover_dispositivos = false;

        //Instancia responsavel por actuar com a base de dados
        get_bd_data bd_data = new get_bd_data();

        //Variaveis para imprimir
        private bool prtprev = false;
        /// <summary>
        /// altera is the unsaved-changes flag: Main_FormClosing offers to save only while it is
        /// true, and ler and iniciarvaloreszero clear it after they fill the form.
        /// </summary>
        private bool altera = false;
        /// <summary>
        /// workspace decides closing: when false, closing exits at once with no save prompt.
        /// </summary>
        private bool workspace = false;
        /// <summary>
        /// Set by the constructor when a .lcl path was passed, so that Main_Load opens it.
        /// </summary>
        private bool entrada = false;

        //----------------------------------------------
        private int sislinha = 1;
        /// <summary>
        /// Next system id to assign; after a load it is one above the id of the last Sistema row.
        /// </summary>
        private int insiscol = 1;
        private int botao = 1;
        private botao_t last_inserted_device_type = botao_t.NONE; //used to manage repeater box visibility
        /// <summary>
        /// Five device group names and two connection names, held as literal strings.
        /// </summary>
        private string[] device_group = { "Detectores", "Convencional", "Botoneiras", "Sirenes", "Modulos" };
        private string[] device_connetion = { "PAINEL", "LOOP" };
        private int tabela = 0;
        private string teste = "";
        /// <summary>
        /// Receives the fixed sheet range that TextTable.Fill reads from Config.ttl in Main_Load.
        /// </summary>
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel type read from the project file: 1 or 2 select different table queries in ler, and
        /// 0 shows only the first tab.
        /// </summary>
        private int central = 0;
        /// <summary>
        /// True when the file marks the panel as a repeater; it picks the panel query in ler and
        /// gates saving on close.
        /// </summary>
        private bool panelmain = false;
        private bool intermain = false;
        private bool coluna = false;
        private int siscol0linha = 0;
        private bool combo2 = false;
        private bool tablaco = false;
        /// <summary>
        /// Total loop count, shown as a two-digit label.
        /// </summary>
        private int numlacostotal = 0;
        private DataTable lacoscopy = new DataTable();
        private DataTable lacocopy = new DataTable();

        /// <summary>
        /// linha stores the grid row seen at Deactivate so that Main_Activated can click it again.
        /// </summary>
        private int lang, mensage, mens, conta, lstlocal, btnlocal, qtotal, maxvulcan, linha;
        private int index_to_increment, index_to_read, seccao;
        /// <summary>
        /// Upper size for all per-system arrays; a larger number of systems would overrun them.
        /// </summary>
        private const int arr_sistemas = 100;
        private const int arr_exceeded_aux = 200;
        private const int loop_iquis_threshold = 165;
        /// <summary>
        /// titulo keeps the first line of the Config .txt file, and ler appends it to the project
        /// name in the window caption.
        /// </summary>
        private string titulo, moeda, currency, mainpanel, mainterface, painel, grupo, backup, filtro, filt, caminho;
        private string stringToPrint, documentContents, unlinked_device_list, interint, qart;
        private bool altera1, orca, show_aux_out_devices;
        private float recommended_battery, exceeded_output_aux;
        private float data_iquis_molex, data_ialarm_molex, data_iquis_aux, data_ialarm_aux, data_itolerance;
        /// <summary>
        /// Stream fields shared by the file routines; ler and Main_Load open SR and close it
        /// themselves.
        /// </summary>
        private DialogResult res;
        private StreamWriter SW;
        private StreamReader SR;

        /// <summary>
        /// Local constant for the panel type zero that iniciarvaloreszero and Main_Load assign to
        /// central.
        /// </summary>
        private static class central_type { public const int NONE = 0; }
        /// <summary>
        /// Local constant used as a text index.
        /// </summary>
        private static class textosclass { public const int PrintrepErr = 2; }

        /// <summary>
        /// Every command-line argument is joined into teste with no separator, and only the
        /// presence of ".lcl" anywhere in that string decides whether a file is opened at load.
        /// </summary>
        public Main(string[] args)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it needs the designer controls to exist.
            set_customer_brand();

            if (args.Length != 0)
            {

                // teste starts as "", so with one argument it ends up equal to that path.
                foreach (string val in args) teste += val;

                if (teste.Contains(".lcl"))
                {
                    // Only the file name is stored here; the file is read later, in Main_Load,
                    // once the Config files and language are set.
                    entrada = true;
                    openFileDialog1.FileName = teste;
                }

            }
            else entrada = false;

        }
        #region FUNCÇÕES PRINCIPAIS
        private void Main_Load(object sender, EventArgs e)
        {

            // When the current culture shows percents with a dot, the thread culture is switched
            // to pt-PT so that numbers use a comma. Convert.ToSingle and ToInt16 in ler, and the
            // "0,5"-style section items, then parse with a comma decimal separator.
            if (CultureInfo.CurrentCulture.NumberFormat.PercentDecimalSeparator == ".")
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT");
            }
            // Only row 0 of Lang is read; this runs before any try block, so an empty Lang table
            // throws here.
            this.langTableAdapter.Fill(this.loopDataSet.Lang);
            lang = Convert.ToInt16(loopDataSet.Lang.Rows[0].ItemArray[index_bd.Lang_idioma]);
            // The same currency text is kept in both moeda and currency.
            moeda = currency = loopDataSet.Lang.Rows[0].ItemArray[index_bd.Lang_moeda].ToString();
            // The budget flag only ticks its menu item here; that item is hidden further down in
            // this method.
            orca = Convert.ToBoolean(loopDataSet.Lang.Rows[0].ItemArray[index_bd.Lang_budget]);
            show_aux_out_devices = Convert.ToBoolean(loopDataSet.Lang.Rows[0].ItemArray[index_bd.Lang_show_aux]);

            if (orca) this.budgetToolStripMenuItem.Checked = true;

            if (show_aux_out_devices) 
            {
                this.auxToolStripMenuItem.Checked = true;
            }
            // Values 0 to 7 each tick exactly one language menu item and untick the other seven;
            // any other value leaves every tick as the designer set it.
            if (lang == 0)
            {
                this.portugueseToolStripMenuItem1.Checked = true;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 1)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = true;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 2)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = true;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 3)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = true;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 4)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = true;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 5)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = true;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 6)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = true;
                this.italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 7)
            {
                this.portugueseToolStripMenuItem1.Checked = false;
                this.englishToolStripMenuItem1.Checked = false;
                this.germanToolStripMenuItem.Checked = false;
                this.norskToolStripMenuItem.Checked = false;
                this.suomiToolStripMenuItem.Checked = false;
                this.svenskaToolStripMenuItem.Checked = false;
                this.spanishlToolStripMenuItem.Checked = false;
                this.italianoToolStripMenuItem.Checked = true;
            }

            try
            {
                // Config.ttl is looked up next to the executable, not in the working directory.
                caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Config.ttl");
                // Config.ttl is an Excel 97-2003 workbook. A failure here is taken to mean it
                // cannot be read.
                // Only the fixed range A1:H212 of sheet Plan1 is loaded into dt.
                try
                {
                    TextTable.Fill(caminho, dt);
                }
                catch
                {
                    // ExitThread does not return, so the lines below still run after this message;
                    // a later failure lands in the outer catch.
                    MessageBox.Show("In order to run this program, please execute 'AccessDatabaseEngine.exe' attached file!", "Atention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Application.ExitThread();
                }

                // The folder is searched by extension, and in each case only the first match in
                // the returned array is used.
                caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config");
                string[] allfiles = Directory.GetFiles(caminho, "*.ico");
                // If no .ico file is present, allfiles[0] throws IndexOutOfRangeException and the
                // outer catch shows message 29.
                Icon icone = new Icon(allfiles[0]);
                this.Icon = icone;

                // Only the first line of the first .txt file is read; it becomes the window
                // caption and titulo.
                allfiles = Directory.GetFiles(caminho, "*.txt");
                SR = new StreamReader(allfiles[0]);
                string titulo1 = SR.ReadLine();

                // The reader is closed before use so the text file is not kept open.
                SR.Close();
                this.Text = titulo1;
                titulo = this.Text;

                // A missing .jpg also falls to the outer catch, after the icon and title have
                // already been set.
                allfiles = Directory.GetFiles(caminho, "*.jpg");
                Bitmap pic = new Bitmap(allfiles[0]);
                pictureBox1.Image = pic;
            }
            catch
            {
                // Message 29 covers any failure in reading the Config folder, including a missing
                // file or a file that cannot be read.
                message(29);
                Application.ExitThread();
            }

            // Control texts are translated before the start panel is shown.
            traduzirvisual(lang);

            altera = false; // software nao foi alterado
            // Starts on pnlstart with the device buttons and tabs hidden, until a project is
            // opened or created.
            this.pnlbotoes.Visible = this.tabulador.Visible = false;
            pnlstart.Visible = true;
            // Reuses the File menu click handler to put that menu in its opening state.
            fileToolStripMenuItem1_Click(sender, e);

            // Both price-related menu items are hidden whatever the budget flag says.
            this.editPriceToolStripMenuItem.Visible = false;
            this.budgetToolStripMenuItem.Visible = false;

            central = 0;

            rdbjuno.Checked = false;

            if (entrada == true)
            {
                // btnsystem_Click runs first to open the workspace; ler then fills it from
                // openFileDialog1.FileName, which the constructor set.
                btnsystem_Click(sender, e);
                ler();
            }
            else if (entrada == false)
            {
                // Clearing both names means the first save on close goes through the save dialog.
                saveFileDialog1.FileName = openFileDialog1.FileName = "";
            }


            // A Report.doc left beside the executable is deleted at each start.
            if (System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.doc")))
            {
                System.IO.File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.doc"));
            }
            
        }

        /// <summary>
        /// Rebuilds a project from openFileDialog1.FileName. The file holds one value per line,
        /// read strictly in order: three skipped header lines, the panel type, the loop count, the
        /// panel and interface settings, six project text fields and a count-prefixed block of
        /// observation lines. Then come six count-prefixed blocks for Sistema, SistemaInterface,
        /// Sirenes, Acessorios, Lacos and Laco, with 14, 5, 5, 10, 12 and 12 lines per row. Any
        /// added or moved line shifts every later read.
        /// </summary>
        private void ler()
        {
            // Tabs are removed first and re-added at the end to match the loaded panel settings.
            this.tabulador.TabPages.Clear();
            // iniciarsistema(true) runs before reading so the tables start from the state that
            // call sets.
            iniciarsistema(true);

            SR = new StreamReader(openFileDialog1.FileName);
            // The save target is set to the opened file, so a later save overwrites it in place.
            saveFileDialog1.FileName = openFileDialog1.FileName;
            int total;
            string t1 = openFileDialog1.SafeFileName;
            int j = t1.Length;
            // The last four characters, the ".lcl" extension, are removed: "obra.lcl" with titulo
            // "Loop" gives "obra: Loop". Names shorter than four characters throw here.
            this.Text = t1.Remove(j - 4, 4) + ": " + titulo;
            SR.ReadLine();
            SR.ReadLine();
            SR.ReadLine();

            // 1 unchecks rdbjuno and 2 checks it; other values leave the radio button as it is.
            central = Convert.ToInt16(SR.ReadLine());

            if (central == 1)
            {
                rdbjuno.Checked = false;
            }
            else if (central == 2)
            {
                rdbjuno.Checked = true;
            }

            //-------------------------
            numlacostotal = Convert.ToInt32(SR.ReadLine());
            // Padded to two digits: 7 shows "07" and 12 shows "12".
            if (numlacostotal < 10) lbltotalacos.Text = "0" + numlacostotal.ToString();
            else lbltotalacos.Text = numlacostotal.ToString();

            mainpanel = SR.ReadLine();
            // Each flag is preceded by its text line, and the flag parses with Convert.ToBoolean,
            // so the file must hold "True" or "False".
            panelmain = Convert.ToBoolean(SR.ReadLine());

            mainterface = SR.ReadLine();
            intermain = Convert.ToBoolean(SR.ReadLine());

            // The interface list query depends on the panel type; for a type other than 1 or 2,
            // Interface is left as it was.
            if (central == 1)
            {
                interfaceTableAdapter.FillByInt(loopDataSet.Interface);
            }
            else if (central == 2)// se e endereçavel
            {
                interfaceTableAdapter.FillByINTADV(loopDataSet.Interface);
            }



            // The panel list is filled only for type 2, choosing the repeater or the main-panel
            // query by panelmain.
            if (panelmain && central == 2) //ADVANCED PLATE
            {
                painelTableAdapter.FillByJunoRep(loopDataSet.Painel); // painel repetidor
                colocarpainel();
            }
            else if (!panelmain && central == 2)
            {
                painelTableAdapter.FillByJunoMain(loopDataSet.Painel); //painel principal
                colocarpainel();
            }
            //-----------------------
            refTextBox.Text = SR.ReadLine();
            nomeTextBox.Text = SR.ReadLine();
            dataDateTimePicker.Text = SR.ReadLine();
            localTextBox.Text = SR.ReadLine();
            autorTextBox.Text = SR.ReadLine();
            instTextBox.Text = SR.ReadLine();
            // A count of zero still consumes one blank line, so the observation block always takes
            // at least two lines.
            total = Convert.ToInt16(SR.ReadLine());
            if (total == 0)
            {
                SR.ReadLine();
            }
            else if (total != 0)
            {
                // Observation lines are read into an array and assigned in one go, since Lines
                // replaces the whole text.
                string[] temp = new string[total];
                for (int i = 0; i < total; i++)
                    temp[i] = SR.ReadLine();

                obsTextBox.Lines = temp;
            }//-----------------------
            total = Convert.ToInt16(SR.ReadLine());
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    // The trailing comments on these reads do not follow the column names; the
                    // order of ReadLine calls is what must match the writer.
                    DataRow dr = this.loopDataSet.Sistema.NewRow();

                    dr[index_bd.Sistema_id_sistema] = Convert.ToInt32(SR.ReadLine()); //codigo do dispositivo
                    dr[index_bd.Sistema_id_projecto] = Convert.ToInt32(SR.ReadLine()); //numero de ordem na lista
                    dr[index_bd.Sistema_id_ref] = Convert.ToInt16(SR.ReadLine()); //tipo de dispositivo/ tipo de pergunta
                    dr[index_bd.Sistema_nome_painel] = SR.ReadLine(); //descriçao
                    dr[index_bd.Sistema_iquis_painel] = Convert.ToSingle(SR.ReadLine()); //QC
                    dr[index_bd.Sistema_ialarm_painel] = Convert.ToSingle(SR.ReadLine()); //IA
                    dr[index_bd.Sistema_panel_aux] = Convert.ToSingle(SR.ReadLine()); //qdc3
                    dr[index_bd.Sistema_time_manut] = Convert.ToSingle(SR.ReadLine()); //qac3
                    dr[index_bd.Sistema_time_alarm] = Convert.ToSingle(SR.ReadLine()); //iqac
                    dr[index_bd.Sistema_bat] = Convert.ToSingle(SR.ReadLine()); //iqdc
                    dr[index_bd.Sistema_result_psu] = Convert.ToBoolean(SR.ReadLine()); //rele1
                    dr[index_bd.Sistema_result_sounder] = Convert.ToBoolean(SR.ReadLine()); //rele2
                    dr[index_bd.Sistema_result_acessory] = Convert.ToBoolean(SR.ReadLine()); //rele3
                    dr[index_bd.Sistema_id_painel] = Convert.ToSingle(SR.ReadLine()); //preco
                    this.loopDataSet.Sistema.Rows.Add(dr);
                }
                // Column 0 is the system id. For ids 3, 5 and 9, siscol0linha becomes 3 and
                // insiscol becomes 10; with no rows, both are set to 1.
                siscol0linha = Convert.ToInt32(loopDataSet.Sistema.Rows[0].ItemArray.GetValue(0));
                insiscol = Convert.ToInt32(loopDataSet.Sistema.Rows[total - 1].ItemArray.GetValue(0));
                insiscol++;
            }
            else { insiscol = siscol0linha = 1; }


            // Each child block reads its count with ToInt16, so more than 32767 rows would fail to
            // parse.
            total = Convert.ToInt16(SR.ReadLine());
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    DataRow dr = this.loopDataSet.SistemaInterface.NewRow();

                    dr[index_bd.SistemaInterface_id_sistema] = Convert.ToInt32(SR.ReadLine()); //codigo do dispositivo
                    dr[index_bd.SistemaInterface_quant] = Convert.ToSingle(SR.ReadLine()); //estado seguro
                    dr[index_bd.SistemaInterface_nome_interface] = SR.ReadLine(); //local instalacao
                    dr[index_bd.SistemaInterface_iquis] = Convert.ToSingle(SR.ReadLine());
                    dr[index_bd.SistemaInterface_id_interface] = Convert.ToSingle(SR.ReadLine());
                    loopDataSet.SistemaInterface.Rows.Add(dr);
                }
                // Child grids are filtered to the first system so that they match the first row
                // shown.
                sistemaInterfaceBindingSource.Filter = "idsistema=" + (siscol0linha).ToString();
            }

            // Sirenes rows store their quantity as Int16, unlike the Single quantity in
            // SistemaInterface.
            total = Convert.ToInt16(SR.ReadLine());
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    DataRow dr = this.loopDataSet.Sirenes.NewRow();

                    dr[index_bd.Sirenes_id_sistema] = Convert.ToInt32(SR.ReadLine()); // codigo do dispositivo
                    dr[index_bd.Sirenes_quant] = Convert.ToInt16(SR.ReadLine()); //tipo de sireneo / evauacao
                    dr[index_bd.Sirenes_sirene] = SR.ReadLine(); // localizacao
                    dr[index_bd.Sirenes_iquis] = Convert.ToSingle(SR.ReadLine()); // qdc
                    dr[index_bd.Sirenes_ialarm] = Convert.ToSingle(SR.ReadLine()); //qac
                    loopDataSet.Sirenes.Rows.Add(dr);
                }

                // The same first-system filter is applied to sirens and then to accessories.
                sirenesBindingSource.Filter = "idsistema=" + (siscol0linha).ToString();
            }



            // Accessory rows are the widest child block here, with ten lines, including the
            // auxiliary-output and molex current columns.
            total = Convert.ToInt16(SR.ReadLine());
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    DataRow dr = this.loopDataSet.Acessorios.NewRow();

                    dr[index_bd.Acessorios_id_sistema] = Convert.ToInt32(SR.ReadLine()); // codigo do dispositivo
                    dr[index_bd.Acessorios_quant] = Convert.ToInt16(SR.ReadLine()); // tipo de acessorio qdc
                    dr[index_bd.Acessorios_nome] = SR.ReadLine(); // localizacao
                    dr[index_bd.Acessorios_iquis] = Convert.ToSingle(SR.ReadLine()); // qdc
                    dr[index_bd.Acessorios_ialarm] = Convert.ToSingle(SR.ReadLine()); // qac
                    dr[index_bd.Acessorios_id_dispositivo] = Convert.ToSingle(SR.ReadLine()); //IQDC
                    dr[index_bd.Acessorios_iquis_aux] = Convert.ToSingle(SR.ReadLine()); // IQAC
                    dr[index_bd.Acessorios_ialarm_aux] = Convert.ToSingle(SR.ReadLine()); // QDC3
                    dr[index_bd.Acessorios_iquis_molex] = Convert.ToSingle(SR.ReadLine()); // QAC3
                    dr[index_bd.Acessorios_ialarm_molex] = Convert.ToSingle(SR.ReadLine()); // PREÇO
                    loopDataSet.Acessorios.Rows.Add(dr);
                }

                acessoriosBindingSource.Filter = "idsistema=" + (siscol0linha).ToString();
               
            }


            // Lacos rows get no filter, so every loop row stays visible in its binding source.
            total = Convert.ToInt16(SR.ReadLine());
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    DataRow dr = this.loopDataSet.Lacos.NewRow();
                    dr[index_bd.Lacos_id_sistema] = Convert.ToInt32(SR.ReadLine()); // codigo do laco
                    dr[index_bd.Lacos_numlaco] = Convert.ToInt16(SR.ReadLine()); //numero de sp
                    dr[index_bd.Lacos_quant] = Convert.ToInt16(SR.ReadLine()); // numero de sirines
                    dr[index_bd.Lacos_grupo] = SR.ReadLine(); // sp
                    dr[index_bd.Lacos_dispo] = SR.ReadLine(); // sirenes
                    dr[index_bd.Lacos_iquisloop] = Convert.ToSingle(SR.ReadLine()); //comprimento
                    dr[index_bd.Lacos_ialarmloop] = Convert.ToSingle(SR.ReadLine()); //videa util de manutençao
                    dr[index_bd.Lacos_iquis_molex] = Convert.ToSingle(SR.ReadLine()); //qdcsp
                    dr[index_bd.Lacos_ialarm_molex] = Convert.ToSingle(SR.ReadLine()); //qdcsir
                    dr[index_bd.Lacos_iquis_aux] = Convert.ToSingle(SR.ReadLine()); //qacsp
                    dr[index_bd.Lacos_ialarm_aux] = Convert.ToSingle(SR.ReadLine());//qacsir
                    dr[index_bd.Lacos_itolerance] = Convert.ToSingle(SR.ReadLine());//seccao
                    this.loopDataSet.Lacos.Rows.Add(dr);
                }
            }

            // Laco rows come last; their section column drives the cable radio choice below.
            total = Convert.ToInt16(SR.ReadLine());
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    DataRow dr = this.loopDataSet.Laco.NewRow();
                    dr[index_bd.Laco_id_sistema] = Convert.ToInt32(SR.ReadLine()); // codigo do laco
                    dr[index_bd.Laco_numlaco] = Convert.ToInt16(SR.ReadLine()); // cod dispositivo 
                    dr[index_bd.Laco_seccao] = Convert.ToSingle(SR.ReadLine());// comprimento
                    dr[index_bd.Laco_comp] = Convert.ToInt16(SR.ReadLine());//ordem nalista sp
                    dr[index_bd.Laco_dist] = Convert.ToInt16(SR.ReadLine());// ordem lista sirenes
                    dr[index_bd.Laco_classe] = Convert.ToBoolean(SR.ReadLine());//sp
                    dr[index_bd.Laco_caixa] = Convert.ToBoolean(SR.ReadLine());//sirene
                    dr[index_bd.Laco_result] = Convert.ToBoolean(SR.ReadLine());// isolador
                    dr[index_bd.Laco_iquis] = Convert.ToSingle(SR.ReadLine());//qdans
                    dr[index_bd.Laco_ialarm] = Convert.ToSingle(SR.ReadLine());//qdanq
                    dr[index_bd.Laco_obs] = SR.ReadLine(); //localizacao
                    dr[index_bd.Laco_ipeak] = Convert.ToSingle(SR.ReadLine());
                    this.loopDataSet.Laco.Rows.Add(dr);

                }
            }
            // The file is closed before the form controls are updated, so radio handlers that fire
            // below do not run with the reader still open.
            SR.Close();
            if (lacosBindingSource.Count > 0)
            {
                // Only the first Laco row is checked. A length under 3 picks the first cable
                // option (79), over 3 picks the second (80), and exactly 3 changes neither. The
                // radio handlers write their default section into the current loop: the rows as
                // read are put back after them.
                object[][] lido = loopDataSet.Laco.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();
                foreach (DataRow coluna in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToSingle(coluna[index_bd.Laco_seccao]) < 3)
                    {
                        rdButtom1.Checked = true;
                        seccao = 79;
                    }
                    else if (Convert.ToSingle(coluna[index_bd.Laco_seccao]) > 3)
                    {
                        rdButtom2.Checked = true;
                        seccao = 80;
                    }
                    break;
                }
                for (int i = 0; i < lido.Length; i++) loopDataSet.Laco.Rows[i].ItemArray = lido[i];
            }
            //--------------------

            if (central == 0)
                tabulador.TabPages.Add(tabPage1); //para a central input
            else if (sistemaBindingSource.Count == 0
                || (sistemaBindingSource.Count > 0 && !panelmain))
                tabulador.TabPages.AddRange(new TabPage[2] { tabPage1, tabPage2 });
            else if (sistemaBindingSource.Count > 0 && panelmain)
                tabulador.TabPages.AddRange(new TabPage[3]{ tabPage1, tabPage2,tabPage3});

            // Opens on the first tab with all device buttons reset.
            tabulador.SelectedIndex = 0;
            esconderbotoes();
            this.refTextBox.Select();
            // Cleared last, after every control has been filled, so the freshly loaded project
            // counts as unchanged.
            altera = false;
        }

        /// <summary>
        /// With no workspace open the app just exits. With unsaved changes the answer from
        /// mensagem(0) picks the path: 2 cancels the close, 1 exits without saving, and 0 saves
        /// first. Saving is refused with message 0 when panelmain is false.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!workspace)
            {
                Application.ExitThread();
            }
            else if (workspace)
            {
                if (altera)
                {
                    // mensagem returns an int choice code; codes other than 0, 1 and 2 neither
                    // cancel nor exit.
                    mensage = mensagem(0, "");
                    if (mensage == 2)
                    {
                        e.Cancel = true;
                    }
                    else if (mensage == 1)
                    {
                        Application.ExitThread();
                    }
                    else if (mensage == 0)
                    {
                        // A project without panelmain set is not saved: message 0 is shown and the
                        // window stays open.
                        if (!panelmain)
                        {
                            message(0);
                            e.Cancel = true;
                        }
                        else if (saveFileDialog1.FileName != "")
                        {
                            // The existing save name wins, then the opened file's name, and only
                            // then the save dialog.
                            escrever();
                            Application.Exit();
                        }
                        else if (openFileDialog1.FileName != "")
                        {
                            saveFileDialog1.FileName = openFileDialog1.FileName;
                            escrever();
                            Application.Exit();
                        }
                        else if (saveFileDialog1.FileName == "")
                        {
                            // The filter and default extension are set before ShowDialog so that
                            // the prompt offers .lcl files.
                            saveFileDialog1.FileName = "";
                            saveFileDialog1.Filter = textos(109, lang);
                            saveFileDialog1.DefaultExt = "lcl";
                            // If the save dialog is cancelled, the close is cancelled too, as
                            // File > Exit keeps the window open.
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                escrever();
                                Application.Exit();
                            }
                            else e.Cancel = true;
                        }
                    }
                }
                else if (!altera)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// After a print preview returns focus, the click on the grid row stored in linha is
        /// replayed on column 3 when the third tab is selected. prtprev is cleared so the replay
        /// happens only once.
        /// </summary>
        private void Main_Activated(object sender, EventArgs e)
        {
            if (prtprev)
            {
                if (tabulador.SelectedIndex == 2)
                {
                    // Column 3 is passed as the clicked cell, so sistemaDataGridView1_CellClick
                    // handles that column's case for the stored row.
                    DataGridViewCellEventArgs celula = new DataGridViewCellEventArgs(3, linha);
                    sistemaDataGridView1_CellClick(sender, celula);
                }
                prtprev = false;
            }
        }

        /// <summary>
        /// Records the current grid row as focus leaves, for Main_Activated to restore after a
        /// preview.
        /// </summary>
        private void Main_Deactivate(object sender, EventArgs e)
        {
            if (tabulador.Visible && tabulador.SelectedIndex == 2) linha = sistemaDataGridView1.CurrentRow.Index;
        }

        /// <summary>
        /// Returns every project field, counter and per-loop or per-system total to its starting
        /// value, and rebuilds the section choices and loop panels. It ends with altera false, so a
        /// new project starts unchanged.
        /// </summary>
        private void iniciarvaloreszero()
        {
            tabela = numlacostotal = 0;
            this.mainterface = this.mainpanel = "";
            panelmain = intermain = tablaco = prtprev = false;
            this.siscol0linha = this.insiscol = this.sislinha = 1;

            qtotal = linha = maxvulcan = lstlocal = btnlocal = 0;
            botao = 1;
            combo2 = false;
            // Selects the first cable option; seccao 79 below is the value ler pairs with
            // rdButtom1.
            rdButtom1.Checked = true;

            // Items use comma decimals to match the pt-PT culture set in Main_Load. Index 4
            // selects "2,5".
            cmbseccao.Items.Clear();
            this.cmbseccao.Items.Add("0,5");
            this.cmbseccao.Items.Add("0,8");
            this.cmbseccao.Items.Add("1");
            this.cmbseccao.Items.Add("1,5");
            this.cmbseccao.Items.Add("2,5");
            this.cmbseccao.SelectedIndex = 4;
            seccao = 79;
            txtcomentlaco.Text = "";
            this.txtgrupo2.Text = this.txtgrupo3.Text = this.txtgrupo4.Text = this.txtgrupo1.Text = "0";
            txtdisloop.Text = "0";
            // Starting texts for the loop boxes; lblcomp and txtmissloop get fixed defaults, and
            // the others start at zero.
            txtmissloop.Text = "125";
            txttotins.Text = "0";
            txtquisloop.Text = "0";
            txtalarmloop.Text = "0";
            this.lblcomp.Text = "2000";
            imgright.Visible = true;
            imgwrong.Visible = false;
            this.lbltotalacos.Text = "00";
            // colocarlacos(13) runs before esconderbotoes, and both run before the loop arrays are
            // zeroed below.
            colocarlacos(13);
            esconderbotoes();

            // Loop information and results stay disabled until a loop is set up.
            pnlloopinfo.Enabled = panelres.Enabled = false;
            subgrupo[0] = subgrupo[1] = subgrupo[2] = subgrupo[3] = 0;

            for (int i = 0; i < 7; i++) cond[i] = false;
            for (int i = 0; i < 13; i++)
            {
                vulcan[i] = vulcanb[i] = isolador2[i] = sirloop[i] = disendloop[i] = distotalloop[i] = 0;
            }

            for (int k = 0; k < 13; k++)
            {
                length[k] = quisloop[k] = alarmloop[k] = secao[k] = tensao[k] = resoma[k] = 0;
            }

            // Only the per-system totals named here are zeroed; the auxiliary, molex and aux-panel
            // arrays keep their values.
            for (int i = 0; i < arr_sistemas; i++)
            {
                quisloopt[i] = quistotal[i] = alarmloopt[i] = alarmtotal[i] = timemanut[i] = timealarme[i] = bateriatotal[i] = 0;
                quistotalparc[i] = alarmtotalparc[i] = quissounderparc[i] = alarmsounderparc[i] = panelauxparc[i] = quisintermain[i] = quisinterep[i] = quisinterface[i] = 0;
            }

            altera = false;
        }

        #endregion
        #region MENU
        #region botoes menu
        /// <summary>
        /// Gere o estado dos botoes do menu segundo a tab visisvel
        /// </summary>
        /// <param name="estado">estado actual da tab visivel</param>
        private void manage_buttons(state_t estado)
        {
            // Each tab state shows a different set of buttons; a state not listed here changes
            // nothing.
            switch (estado)
            {
                //no caso da tab do projecto
                case state_t.PROJECT_TAB:
                    //desabilitar os botoes do menu
                    btnpainel.Hide();
                    btnrepeater.Hide();
                    btninterface.Hide();
                    btnsirene.Hide();
                    btnacessories.Hide();
                    btndetector.Hide();
                    btncallpoint.Hide();
                    btnsounder.Hide();
                    btnmodule.Hide();
                    lstequipment.Hide();
                    paneldevices.Hide();
                    break;

                //no caso da tab de sistema
                case state_t.SYSTEM_TAB:
                    //rever os butoes que estave activos
                    btnpainel.Show();
                    btnrepeater.Show();
                    btninterface.Show();
                    btnsirene.Show();
                    btnacessories.Show();
                    btndetector.Hide();
                    btncallpoint.Hide();
                    btnsounder.Hide();
                    btnmodule.Hide();
                    lstequipment.Show();
                    paneldevices.Show();
                    // Entering the system tab also re-checks the limits, so the device list
                    // reflects the current totals.
                    verificar_limites();
                    break;

                case state_t.LOOP_TAB:
                    btnpainel.Hide();
                    btnrepeater.Hide();
                    btninterface.Hide();
                    btnsirene.Hide();
                    btnacessories.Hide();
                    btndetector.Show();
                    btncallpoint.Show();
                    btnsounder.Show();
                    btnmodule.Show();
                    lstequipment.Show();
                    paneldevices.Show();
                    break;
                // The repeater loop tab hides every device button, the list and the device panel,
                // the same as the project tab.
                case state_t.REPEATER_LOOP_TAB:
                    btnpainel.Hide();
                    btnrepeater.Hide();
                    btninterface.Hide();
                    btnsirene.Hide();
                    btnacessories.Hide();
                    btndetector.Hide();
                    btncallpoint.Hide();
                    btnsounder.Hide();
                    btnmodule.Hide();
                    lstequipment.Hide();
                    paneldevices.Hide();
                    break;
            }
        }

        /// <summary>
        /// Resets the side panel. It restores the text colour, disables all nine device buttons,
        /// zeroes the total boxes and clears the equipment list. It then restores the fixed layout,
        /// and hides the device panel.
        /// </summary>
        private void esconderbotoes()
        {
            // Colours are reset first, which removes any highlight left from an earlier selection.
            Color a = SystemColors.ControlText;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = a;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = a;

            bool b = false;
            // Only Enabled is cleared here; manage_buttons controls which buttons are visible.
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = b;
            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = b;

            // Totals go back to their zero texts, in the same formats the totals are written in.
            txtmaxdispo.Text = "";
            txtiquisdispo.Text = txtialarmdispo.Text = "0.0";
            txtquistotal.Text = txtalarmtotal.Text = "0";
            txtbatneed.Text = "00";
            this.lstequipment.Items.Clear();
            lstequipment.ScrollAlwaysVisible = false;
            // The list starts at y 180, just below the last button at y 160.
            lstequipment.Location = new System.Drawing.Point(2, 180);
            lstequipment.Size = new System.Drawing.Size(158, 234);
            // Buttons are stacked 20 pixels apart at x 0, in the order panel, repeater, interface,
            // siren, accessories, detector, call point, sounder and module.
            btnpainel.Location = new System.Drawing.Point(0, 0);
            btnrepeater.Location = new System.Drawing.Point(0, 20);
            btninterface.Location = new System.Drawing.Point(0, 40);
            btnsirene.Location = new System.Drawing.Point(0, 60);
            btnacessories.Location = new System.Drawing.Point(0, 80);
            btndetector.Location = new System.Drawing.Point(0, 100);
            btncallpoint.Location = new System.Drawing.Point(0, 120);
            btnsounder.Location = new System.Drawing.Point(0, 140);
            btnmodule.Location = new System.Drawing.Point(0, 160);
            // The device panel stays hidden until manage_buttons shows it for a system or loop
            // tab.
            paneldevices.Visible = false;
        }
        #endregion
        #region peripheral
        /// <summary>
        /// Any mouse click on the system grid re-runs the limit check for the current totals.
        /// </summary>
        private void sistemaDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            verificar_limites();
        }
        #endregion
        #endregion
    }
}
