/*
 * Setup helpers for the Main form. They empty the data-bound tables, apply a uniform look to
 * panels and labels, reload reference tables through the table adapters, and switch the result
 * summary controls on or off. What gets reloaded depends on the workspace flag and on the value of
 * central. limpartabelas and the two iniciar methods act on the same loopDataSet that the binding
 * sources display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Commits edits, then drops filters, then clears the six tables. EndEdit comes first so an
        /// edit still open on a row is closed before that row is removed by Clear.
        /// </summary>
        private void limpartabelas()
        {
            lacosBindingSource.EndEdit();
            lacoBindingSource.EndEdit();
            acessoriosBindingSource.EndEdit();
            sirenesBindingSource.EndEdit();
            sistemaInterfaceBindingSource.EndEdit();
            sistemaBindingSource.EndEdit();

            lacosBindingSource.RemoveFilter();
            lacoBindingSource.RemoveFilter();
            acessoriosBindingSource.RemoveFilter();
            sirenesBindingSource.RemoveFilter();
            sistemaInterfaceBindingSource.RemoveFilter();
            sistemaBindingSource.RemoveFilter();

            loopDataSet.Lacos.Clear();
            loopDataSet.Laco.Clear();
            loopDataSet.Acessorios.Clear();
            loopDataSet.Sirenes.Clear();
            loopDataSet.SistemaInterface.Clear();
            loopDataSet.Sistema.Clear();

            // altera is reset to false once the tables are empty.
            altera = false;
        }

        public void set_customer_brand()
        {
            // In a chained assignment the right side is evaluated once, so all eleven panels
            // receive the same Image object returned by the resource property.
            pnldadosprojecto.BackgroundImage =
            pnlselectedpanel.BackgroundImage =
            pnlsisacessorios.BackgroundImage =
            pnlsissirenes.BackgroundImage =
            pnlsisinterface.BackgroundImage =
            pnlrespanel.BackgroundImage =
            pnlsispaineis.BackgroundImage =
            pnlloopinfotop.BackgroundImage =
            panelrestop.BackgroundImage =
            pnlsislacos.BackgroundImage =
            panel1.BackgroundImage =

            Properties.Resources.quanomex;

            // One Font instance is created and shared by all ten labels, and the same holds for
            // the colour below.
            lblselectedpanel.Font =
            lbldataproj.Font =
            lblsispaineis.Font =
            lblsisinterface.Font =
            lblsireneconv.Font =
            lblacessorios.Font =
            lbltotal.Font =
            lblsislacos.Font =
            lblloopinfo.Font =
            lblresultlaco.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);

            lblselectedpanel.ForeColor =
            lbldataproj.ForeColor =
            lblsispaineis.ForeColor =
            lblsisinterface.ForeColor =
            lblsireneconv.ForeColor =
            lblacessorios.ForeColor =
            lbltotal.ForeColor =
            lblsislacos.ForeColor =
            lblloopinfo.ForeColor =
            lblresultlaco.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// When workspace is false, only Dispositivos is filled and siscol0linha is reset to 0.
        /// Otherwise SirenesConv is also filled, insiscol and siscol0linha both become 1, and the
        /// Painel and Interface tables are loaded only when central equals 2. Passing a as true
        /// also resets the project fields.
        /// </summary>
        private void iniciarsistema(bool a)
        {
            if (!workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
                siscol0linha = 0;
            }
            else if (workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
                this.sirenesConvTableAdapter.Fill(this.loopDataSet.SirenesConv);
                insiscol = siscol0linha = 1;
                if (central == 2)
                {
                    this.painelTableAdapter.FillByJunoMain(this.loopDataSet.Painel);
                    this.interfaceTableAdapter.FillByINTADV(this.loopDataSet.Interface);
                    // colocarpainel runs only when a tab other than the first is selected.
                    if (tabulador.SelectedIndex != 0)
                        colocarpainel();
                }

                if (a)
                {
                    // The date is written as text in the current culture's short date format.
                    dataDateTimePicker.Text = DateTime.Today.ToShortDateString();
                    localTextBox.Text = refTextBox.Text = nomeTextBox.Text = autorTextBox.Text = instTextBox.Text = obsTextBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Loads the same tables as iniciarsistema, but fills Painel with the plain Fill query. It
        /// leaves the counters, the selected panel and the project fields untouched.
        /// </summary>
        private void iniciarsistemafromprice()
        {
            if (!workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
            }
            else if (workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
                this.sirenesConvTableAdapter.Fill(this.loopDataSet.SirenesConv);

                if (central == 2)
                {
                    this.painelTableAdapter.Fill(this.loopDataSet.Painel);
                    this.interfaceTableAdapter.FillByINTADV(this.loopDataSet.Interface);
                }
            }
        }

        /// <summary>
        /// SHOW shows the battery total and loop total controls, and HIDE hides them. lblbateria,
        /// txtbatneed and label1 stay hidden in both cases. Any other state_t value changes
        /// nothing.
        /// </summary>
        private void panel_result_info(state_t info_state)
        {
            switch (info_state)
            {
                case state_t.SHOW :
                    lblcapbattotal.Show();
                    txtbattotal.Show();
                    lblbateria.Hide();
                    txtbatneed.Hide();
                    label1.Hide();
                    grpBoxLacosTotal.Show();
                    lbltotalacos.Show();
                    break;

                case state_t.HIDE:
                    lblcapbattotal.Hide();
                    txtbattotal.Hide();
                    lblbateria.Hide();
                    txtbatneed.Hide();
                    label1.Hide();
                    grpBoxLacosTotal.Hide();
                    lbltotalacos.Hide();
                    break;

                default:
                    break;
            }
        }
    }
}
