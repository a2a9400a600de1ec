/*
 * Shows and edits the parameters of one transport route at a time, taken from a local or a remote
 * source chosen by Program.UseMF. A row selection in the active grid, after an optional prompt to
 * save pending edits, leads to ShowData. ShowData loads the route object, stores it in
 * Program.PCRouteCollection at the selected row's index, works out the route type and hands the
 * object to the matching SetRoute method, then SetPanel hosts that type's panel inside groupBox1.
 * The SetRoute methods and their helpers read route properties by name through reflection, so
 * every property they name must exist on the object's type; the Get helpers turn control states
 * back into stored values. Program.RouteName, Program.RouteType, Program.buffer and the changed
 * flag are shared with the rest of the form, and a menu command copies the selected route into the
 * buffer and opens a SetRoute window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace TransportParam_2_0
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Handles a new row selection in the grid that SetDataGrid picks for the current mode.
        /// When there are unsaved edits the user may save them first; SaveRoute runs while
        /// Program.RouteName still names the previously shown route, and only afterwards are the
        /// group caption and RouteName switched to the first cell of the new row. All three
        /// branches end in ShowData, and changed is cleared whatever the answer, so declining drops
        /// the pending edits. A selection change that leaves no row selected does nothing.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            //выбран какой-либо маршрут
            DataGridView dgw = this.SetDataGrid(Program.UseMF);
            if (dgw.SelectedRows.Count != 0)
            {
                if (changed)
                {//проверка наличия несохраненных изменений
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result = MessageBox.Show("Имеются несохраненные изменения в маршруте "+ Program.RouteName + ". Желаете их сохранить?", 
                        "Несохраненные изменения", buttons);
                    if (result == DialogResult.Yes)
                    {//сохраняем маршрут
                        this.SaveRoute(Program.UseMF);
                        groupBox1.Text = dgw.SelectedRows[0].Cells[0].Value.ToString();
                        Program.RouteName = dgw.SelectedRows[0].Cells[0].Value.ToString();
                        ShowData(Program.UseMF);
                    }
                    else
                    {//показываем новый маршрут
                        groupBox1.Text = dgw.SelectedRows[0].Cells[0].Value.ToString();
                        Program.RouteName = dgw.SelectedRows[0].Cells[0].Value.ToString();
                        ShowData(Program.UseMF);
                    }
                }
                else
                {//показываем новый маршрут
                    groupBox1.Text = dgw.SelectedRows[0].Cells[0].Value.ToString();
                    Program.RouteName = dgw.SelectedRows[0].Cells[0].Value.ToString();
                    ShowData(Program.UseMF);
                };
                //сбрасываем флаг
                changed = false;
            }
        }

        /// <summary>
        /// Copies one property of the route object, found by name through reflection, into a text
        /// box. A null value shows as empty; a string property is shown as it is; any other type is
        /// converted to Int32 and 0 is shown as empty, so a numeric field stored as 0 looks the
        /// same as an unset one, e.g. Lrecl 0 gives "" while 80 gives "80". The name lookup is
        /// case-sensitive.
        /// </summary>
        private void FillTextBox(TextBox tb, object r, string propname)
        {
            try
            {
                // If the object has no property with this name, GetProperty returns null and this
                // call throws NullReferenceException, which the catch turns into an empty box plus
                // an error report.
                if(r.GetType().GetProperty(propname).GetValue(r,null)==null)//если параметр не определен
                    tb.Text="";
                else
                {
                    if(r.GetType().GetProperty(propname).PropertyType==typeof(string))
                        tb.Text = r.GetType().GetProperty(propname).GetValue(r, null).ToString();//если строковый параметр
                    else
                        if (Convert.ToInt32(r.GetType().GetProperty(propname).GetValue(r, null)) == 0)//параметр может храниться, как число
                            tb.Text = "";
                        else
                            tb.Text = r.GetType().GetProperty(propname).GetValue(r, null).ToString();
                };
            }
            catch(Exception ex)
            {
                // A NullReferenceException, such as from a missing property, clears the box; every
                // exception, whatever its type, is shown to the user and written to the log with
                // the property name.
                if (ex is NullReferenceException)
                    tb.Text = "";

                ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE800000C, "Ошибка чтения параметра", "Не удалось загрузить значение параметра " + propname);
                ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE800000C, "Ошибка чтения параметра. Не удалось загрузить значение параметра " + propname);
            };
        }

        /// <summary>
        /// Loads the route selected in the grid for the given mode and shows its parameters. With
        /// mf true the route is fetched by name from the remote manager, using the connection
        /// settings held in the selected tab's AccessibleDescription; otherwise it is read from the
        /// local manager and passed through RTAConversion. Any exception, including one from a
        /// SetRoute method or from an empty selection, is caught here, reported with its message
        /// and logged, and then changed, RouteType and the save buttons stay as they were.
        /// </summary>
        public void ShowData(Boolean mf)
        {
            try
            {
                DataGridView dgv = dataGridView2;

                if (mf == true)
                    dgv = dataGridView2;
                else
                    dgv = dataGridView1;
                
                //десериализация маршрута
                object r;
                if (mf == true)
                {
                    string name = dgv.SelectedRows[0].Cells[0].Value.ToString();
                    r = Program.RemM.GetMFRoute(name, Program.RemM.GetConnectionSettings(tabControl1.SelectedTab.AccessibleDescription));
                    // Replaces the entry in place, so an entry must already exist at the selected
                    // row's index; the collection's order is expected to match the grid's.
                    Program.PCRouteCollection[dgv.SelectedRows[0].Index] = r;
                }
                else
                {
                    r = Program.rM.RTAConversion(Program.rM.GetRoute(dgv.SelectedRows[0].Cells[0].Value.ToString(),mf));
                    String strr=r.GetType().GetProperty("Name").GetValue(r, null).ToString();
                    // Keeps only the text after the last backslash, e.g. D:\Routes\R1 gives R1;
                    // with no backslash LastIndexOf returns -1, the start becomes 0 and the whole
                    // name is kept.
                    strr = strr.Substring(strr.LastIndexOf("\\")+1);
                    // Removes whatever entry GetRouteBySelection finds for the short name, then
                    // inserts the fresh object at the selected row's index, so the route's
                    // position in the collection follows the grid.
                    Program.PCRouteCollection.Remove(GetRouteBySelection(strr));
                    Program.PCRouteCollection.Insert(dgv.SelectedRows[0].Index, r);
                }

                int routetype;
                // The branch follows Program.UseMF, not mf. In remote mode the type is not read
                // from the route but taken from Program.RouteType as it stands, so that value must
                // already hold the selected route's type; in local mode the local manager is asked
                // by route name.
                if (Program.UseMF == true)
                {
                    var R = Program.PCRouteCollection[dgv.SelectedRows[0].Index].GetType().GetCustomAttributes(false)[0];
                    routetype = Program.RouteType;
                }
                else
                    routetype = Program.rM.GetRouteType(dgv.SelectedRows[0].Cells[0].Value.ToString(), Program.UseMF);

                //Задание описания маршрута
                if (mf == false)
                {
                    // Local routes show their own description and let the user edit it; a null
                    // Description throws here and ends in the catch.
                    textBox_RouteDescription.Text = r.GetType().GetProperty("Description").GetValue(r, null).ToString();
                    textBox_RouteDescription.ReadOnly = false;
                }
                else
                {
                    // Remote routes show the template text for their type, read-only;
                    // FillDescription inside the SetRoute call below still replaces it when the
                    // route has a non-null Description.
                    textBox_RouteDescription.Text = GetRouteDescription(routetype);
                    textBox_RouteDescription.ReadOnly = true;
                }

                // Every case follows the same order: SetRouteGroups, then the type's fill method,
                // then SetPanel with the current AccessMode, and in local mode the route's
                // additional parameters as the panel's tooltip. Any type number not listed falls
                // to the Route999 panel.
                switch (routetype)
                {
                    case 0://HDDUN
                        this.SetRouteGroups();
                        this.SetRoute0(r);
                        this.SetPanel(this.Route0, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route0, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 1://HDD
                        this.SetRouteGroups();
                        this.SetRoute1(r);
                        this.SetPanel(this.Route1, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route1, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2://MQ
                        this.SetRouteGroups();
                        this.SetRoute2(r);
                        this.SetPanel(this.Route2, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 3://MVS
                        this.SetRouteGroups();
                        this.SetRoute3(r);
                        this.SetPanel(this.Route3, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route3, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 4://PSW PC
                        this.SetRouteGroups();
                        this.SetRoute4(r);
                        this.SetPanel(this.Route4, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route4, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 5://DASK
                        this.SetRouteGroups();
                        this.SetRoute5(r);
                        this.SetPanel(this.Route5, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route5, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2053://Event Log
                        this.SetRouteGroups();
                        this.SetRoute2053(r);
                        this.SetPanel(this.Route2053, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2053, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2054://File operations
                        this.SetRouteGroups();
                        // This is the only fill method that takes the mode, because it loads its
                        // route lists from the local or the remote manager.
                        this.SetRoute2054(r,mf);
                        this.SetPanel(this.Route2054, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2054, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2055://Crypt and Signature
                        this.SetRouteGroups();
                        this.SetRoute2055(r);
                        this.SetPanel(this.Route2055, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2055, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2058://XML-FMDT
                        this.SetRouteGroups();
                        this.SetRoute2058(r);
                        this.SetPanel(this.Route2058, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2058, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 16://MDT
                        this.SetRouteGroups();
                        this.SetRoute16(r);
                        this.SetPanel(this.Route16, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route16, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2064://DSRW
                        this.SetRouteGroups();
                        this.SetRoute2064(r);
                        this.SetPanel(this.Route2064, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2064, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    case 2097://DSRR
                        this.SetRouteGroups();
                        this.SetRoute2097(r);
                        this.SetPanel(this.Route2097, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route2097, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                    default://PCModule
                        this.SetRouteGroups();
                        this.SetRoute999(r);
                        this.SetPanel(this.Route999, this.AccessMode);
                        if (mf == false)
                            this.toolTip1.SetToolTip(Route999, Program.rM.GetAdditionalParams(r, dgv.SelectedRows[0].Cells[0].Value.ToString()));
                        break;
                };
                //устнавливаем тип маршрута
                Program.RouteType = routetype;
                //Сбрасываем признак редактирования
                changed = false;
                // The flag is cleared and both save buttons disabled only after the panel has been
                // filled without error, so a freshly loaded route starts out unmodified; the
                // RouteType stored just before is what the remote branch above reads on the next
                // call.
                this.button13.Enabled = false;
                this.button_SaveRouteSettings.Enabled = false;
            }
            catch(Exception ex)
            {
                // ex.Message goes only to the dialog; the log entry carries the fixed text alone.
                ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE8000004, "Ошибка чтения маршрута", "Не удалось получить параметры маршрута: "+ex.Message);
                ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE8000004, "Не удалось получить параметры маршрута.");
            };
        }

        /// <summary>
        /// Возвращает описание маршрута по типу
        /// </summary>
        /// <param name="routetype">тип маршута</param>
        /// <returns>описание маршрута</returns>
        private string GetRouteDescription(int routetype)
        {
            foreach (var A in TPConstants.RouteTemplates)
            {
                // Takes the first custom attribute on each template's type and reads its public
                // field routeType by reflection; a template type with no attributes, or whose
                // first attribute lacks that field, throws here and the exception reaches
                // ShowData's catch. The first template whose type matches supplies the
                // description.
                var attr = A.GetType().GetCustomAttributes(false)[0];
                if (Convert.ToInt32(attr.GetType().GetField("routeType").GetValue(attr)) == routetype)
                    return A.GetType().GetProperty("Description").GetValue(A, null).ToString();
            };
            // No matching template gives an empty description.
            return "";
        }

        /// <summary>
        /// Moves groupBox1 onto the selected tab in remote mode, or onto the first tab otherwise,
        /// and hosts panel p inside it. When accessMode is false every control in the panel is
        /// disabled.
        /// </summary>
        private void SetPanel(Panel p, Boolean accessMode)
        {
            //Устанавливаем панель параметров
            if (Program.UseMF == true)
            {
                p.Top = TPConstants.PARAM_CONTROLGROUP_TOP_OFFSET;
                groupBox1.Top = 0;
                groupBox1.Left = 280;
                groupBox1.Parent = tabControl1.SelectedTab;
                p.Parent = groupBox1;
            }
            else
            {
                groupBox1.Top = 0;
                groupBox1.Left = 280;
                groupBox1.Parent = tabControl1.TabPages[0];
                p.Top = TPConstants.PARAM_CONTROLGROUP_TOP_OFFSET;
                p.Parent = this.groupBox1;
            };
            p.Left = TPConstants.PARAM_CONTROLGROUP_DESIGN_LEFT_OFFSET;
            p.Show();
            p.Visible = true;
            // Only the panel's direct children are disabled; controls nested inside them are also
            // unusable, because WinForms treats a control as disabled when its parent is. When
            // accessMode is true nothing here enables anything, so the controls keep whatever
            // Enabled state they already had.
            if(accessMode==false)
                foreach(Control C in p.Controls)
                    C.Enabled=false;
        }

        /// <summary>
        /// Fills the panel used for any route type without its own panel. RemCall shows as checked
        /// only for the value 1, the same rule used by every panel; Convert.ToInt32 turns a null
        /// value into 0, so null shows unchecked, while a missing property throws to ShowData. The
        /// schema box and its label are shown and filled only when TransferType is 2065; for any
        /// other value they are hidden and keep their old text.
        /// </summary>
        private void SetRoute999(object r)
        {
            //Route999
            this.FillDescription(r);
            this.FillTextBox(this.DllName999, r, "DllName");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall999.Checked = true;
            else
                this.RemCall999.Checked = false;
            if (Convert.ToInt32(r.GetType().GetProperty("TransferType").GetValue(r, null)) != 2065)
            {
                this.Schema999.Hide();
                this.lblSchema.Hide();
            }
            else
            {
                this.Schema999.Show();
                this.lblSchema.Show();
                this.FillTextBox(this.Schema999, r, "Schema");
            };
        }

        /// <summary>
        /// Fills the dataset panel; every text field goes through FillTextBox, so sizes and counts
        /// stored as 0 show as blank.
        /// </summary>
        private void SetRoute5(object r)
        {
            //Route5
            this.FillDescription(r);
            this.FillTextBox(this.DatasetName, r, "DatasetName");
            this.FillTextBox(this.Volser5, r, "Volser");
            this.FillTextBox(this.Recfm5, r, "Recfm");
            this.FillTextBox(this.Lrecl5, r, "Lrecl");
            this.FillTextBox(this.Blksize5, r, "Blksize");
            this.FillTextBox(this.Primary5, r, "PrimaryUnitCount");
            this.FillTextBox(this.Secondary5, r, "SecondaryUnitCount");
            this.FillTextBox(this.AdditionalParams5, r, "AdditionalParams");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall5.Checked = true;
            else
                this.RemCall5.Checked = false;
            // Alcunit 0 selects trk and any other value selects cyl; both boxes are set
            // explicitly, so exactly one of them ends up checked.
            if (Convert.ToInt32(r.GetType().GetProperty("Alcunit").GetValue(r, null)) == 0)
            {
                this.trk.Checked = true;
                this.cyl.Checked = false;
            }
            else
            {
                this.cyl.Checked = true;
                this.trk.Checked = false;
            };
        }

        /// <summary>
        /// Fills the type 2064 panel from DllName, SubsysName, SchemaName and PlanName, with
        /// RemCall under the 1-only rule.
        /// </summary>
        private void SetRoute2064(object r)
        {
            //Route2064
            this.FillDescription(r);
            this.FillTextBox(this.Dllname2064, r, "DllName");
            this.FillTextBox(this.SubsysName2064, r, "SubsysName");
            this.FillTextBox(this.SchemaName2064, r, "SchemaName");
            this.FillTextBox(this.PlanName2064, r, "PlanName");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2064.Checked = true;
            else
                this.RemCall2064.Checked = false;
        }
        /// <summary>
        /// Fills the type 2097 panel; it differs from 2064 by holding separate LocalSubsysName and
        /// RemoteSubsysName values.
        /// </summary>
        private void SetRoute2097(object r)
        {
            //Route2097
            this.FillDescription(r);
            this.FillTextBox(this.Dll2097, r, "DllName");
            this.FillTextBox(this.LocalDb2097, r, "LocalSubsysName");
            this.FillTextBox(this.RemoteDB2097, r, "RemoteSubsysName");
            this.FillTextBox(this.SchemaName2097, r, "SchemaName");
            this.FillTextBox(this.PlanName2097, r, "PlanName");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2097.Checked = true;
            else
                this.RemCall2097.Checked = false;
        }
        /// <summary>
        /// The path label and box are made visible on every call before the path is filled.
        /// </summary>
        private void SetRoute16(object r)
        {//16 Маршрут
            this.FillDescription(r);
            this.label33.Visible = true;
            this.Path16.Visible = true;

            this.FillTextBox(this.Path16, r, "Path");
            this.FillTextBox(this.DllName16, r, "DllName");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall16.Checked = true;
            else
                this.RemCall16.Checked = false;
        }//16

        /// <summary>
        /// DllName is read directly rather than through FillTextBox, so a null value throws
        /// NullReferenceException and is reported by ShowData. In local mode the box is disabled;
        /// in remote mode its Enabled state is left as it is.
        /// </summary>
        private void SetRoute2058(object r)
        {
            //Route2058
            this.FillDescription(r);
            this.DllName2058.Text = r.GetType().GetProperty("DllName").GetValue(r, null).ToString();
            if(Program.UseMF==false)
                this.DllName2058.Enabled = false;
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2058.Checked = true;
            else
                this.RemCall2058.Checked = false;
        }

        /// <summary>
        /// DllName is read directly, as in SetRoute2058, and its box is always disabled; the
        /// Options value is spread over four checkboxes by SetCryptOptions.
        /// </summary>
        private void SetRoute2055(object r)
        {
            //Crypt and Signature
            this.FillDescription(r);
            this.FillTextBox(this.Path2055, r, "Path");
            this.DllName2055.Text = r.GetType().GetProperty("DllName").GetValue(r, null).ToString();
            this.DllName2055.Enabled = false;
            this.SetCryptOptions(r);
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2055.Checked = true;
            else
                this.RemCall2055.Checked = false;
        }


        /// <summary>
        /// Maps Options onto the Encrypt, Decrypt, User and PC checkboxes: 0 clears all, 1 is
        /// Encrypt with User, 2 Decrypt with User, 3 Encrypt and Decrypt with User, 4 Encrypt with
        /// PC, 6 Decrypt with PC, and any other value, 5 included, is Encrypt and Decrypt with PC.
        /// GetCryptOptions maps these states back, so each value from 0 to 6 comes back unchanged,
        /// while e.g. 7 comes back as 5.
        /// </summary>
        private void SetCryptOptions(Object r)
        {
            switch (Convert.ToInt32(r.GetType().GetProperty("Options").GetValue(r, null)))
            {
                case 0:
                    Encrypt2055.Checked = false;
                    Decrypt2055.Checked = false;
                    User2055.Checked = false;
                    PC2055.Checked = false;
                    break;
                case 1:
                    Encrypt2055.Checked = true;
                    Decrypt2055.Checked = false;
                    User2055.Checked = true;
                    PC2055.Checked = false;
                    break;
                case 2:
                    Encrypt2055.Checked = false;
                    Decrypt2055.Checked = true;
                    User2055.Checked = true;
                    PC2055.Checked = false;
                    break;
                case 3:
                    Encrypt2055.Checked = true;
                    Decrypt2055.Checked = true;
                    User2055.Checked = true;
                    PC2055.Checked = false;
                    break;
                case 4:
                    Encrypt2055.Checked = true;
                    Decrypt2055.Checked = false;
                    User2055.Checked = false;
                    PC2055.Checked = true;
                    break;
                case 6:
                    Encrypt2055.Checked = false;
                    Decrypt2055.Checked = true;
                    User2055.Checked = false;
                    PC2055.Checked = true;
                    break;
                default:
                    Encrypt2055.Checked = true;
                    Decrypt2055.Checked = true;
                    User2055.Checked = false;
                    PC2055.Checked = true;
                    break;
            };
            // With neither Encrypt nor Decrypt checked, User and PC are disabled; nothing here
            // enables them again for the other values, so they keep the Enabled state they already
            // had.
            if (!(Decrypt2055.Checked || Encrypt2055.Checked))
            {
                User2055.Enabled = false;
                PC2055.Enabled = false;
            };
        }

        /// <summary>
        /// Turns the four crypt checkboxes back into the Options value that SetCryptOptions reads.
        /// User is ignored when none of Encrypt, Decrypt and PC is checked, which gives 0. Any
        /// combination not listed falls to 5, for example PC alone, or Encrypt with both User and
        /// PC, and SetCryptOptions later shows 5 as Encrypt, Decrypt and PC.
        /// </summary>
        private Int32 GetCryptOptions()
        {   
            Int32 options=0;

            if (!((Encrypt2055.Checked || Decrypt2055.Checked) || PC2055.Checked))
                options = 0;
            else
            if (Encrypt2055.Checked && !Decrypt2055.Checked && User2055.Checked && !PC2055.Checked)
                options = 1;
            else
            if (!Encrypt2055.Checked && Decrypt2055.Checked && User2055.Checked && !PC2055.Checked)
                options = 2;
            else
            if (Encrypt2055.Checked && Decrypt2055.Checked && User2055.Checked && !PC2055.Checked)
                options = 3;
            else
            if (Encrypt2055.Checked && !Decrypt2055.Checked && !User2055.Checked && PC2055.Checked)
                options = 4;
            else
            if (!Encrypt2055.Checked && Decrypt2055.Checked && !User2055.Checked && PC2055.Checked)
                options = 6;
            else
                options = 5;

            return options;
            }


        /// <summary>
        /// Fills the file-operations panel. DllName is read directly, so a null value throws to
        /// ShowData, and KeyUnitType picks the carrier combo item through SetKeyUnitType.
        /// </summary>
        private void SetRoute2054(object r,Boolean MF)
        {
            //Route2054
            this.FillDescription( r);
            this.DllName2054.Text = r.GetType().GetProperty("DllName").GetValue(r, null).ToString();
            this.SetKeyUnitType(this.Carrier2054,Convert.ToInt32(r.GetType().GetProperty("KeyUnitType").GetValue(r, null)));
            List<CheckBox> checkboxlist = new List<CheckBox>();
            checkboxlist.Add(this.FormatIn);
            checkboxlist.Add(this.FormatOut);
            checkboxlist.Add(this.SignIn);
            checkboxlist.Add(this.SignOut);

            string[] routelist;

            try
            {
                // Options is spread over the four checkboxes by SetOptionsCheckbox with 0 as its
                // second argument. A null value does not throw, since Convert.ToInt32 makes it 0,
                // but a missing Options property throws NullReferenceException and 15 is passed
                // instead.
                this.SetOptionsCheckbox(Convert.ToInt32(r.GetType().GetProperty("Options").GetValue(r, null)), 0, checkboxlist);
            }
            catch (System.NullReferenceException)
            {
                this.SetOptionsCheckbox(15, 0, checkboxlist);
            }
             

            // The four lists are cleared and then filled with the same entries in the same order,
            // so they always have equal counts; the empty-value fallbacks below use ArchiveIn's
            // count for the other lists and still reach each list's last item.
            this.ArchiveIn.Items.Clear();
            this.ArchiveOut.Items.Clear();
            this.Trash.Items.Clear();
            this.Path2054.Items.Clear();

            // The route list comes from the local or the remote manager according to MF, the mode
            // ShowData passes in.
            if (MF == false)
                routelist = Program.rM.GetListOfRoutes();
            else
                routelist = Program.RemM.GetListOfRoutes();

            // Empty entries are skipped; each other entry contributes only its text after the last
            // backslash, e.g. C:\Routes\Out gives Out, or the whole entry when it has no
            // backslash.
            for (int i = 0; i < routelist.Length; i++)
            {
                if (routelist[i] != "")
                {
                    this.ArchiveIn.Items.Add(routelist[i].Substring(routelist[i].LastIndexOf("\\") + 1));
                    this.ArchiveOut.Items.Add(routelist[i].Substring(routelist[i].LastIndexOf("\\") + 1));
                    this.Trash.Items.Add(routelist[i].Substring(routelist[i].LastIndexOf("\\") + 1));
                    this.Path2054.Items.Add(routelist[i].Substring(routelist[i].LastIndexOf("\\") + 1));
                };
            };

            // The disable entry is added last, so Items.Count - 1 points at it in every list.
            this.ArchiveIn.Items.Add("Отключено");
            this.ArchiveOut.Items.Add("Отключено");
            this.Trash.Items.Add("Отключено");
            this.Path2054.Items.Add("Отключено");

            //пытаемся выделить соответствующий маршрут
            if (r.GetType().GetProperty("ArchiveIn").GetValue(r, null).ToString() != "")
                this.ArchiveIn.SelectedItem = r.GetType().GetProperty("ArchiveIn").GetValue(r, null).ToString().Substring(1);
            else
                this.ArchiveIn.SelectedIndex = this.ArchiveIn.Items.Count - 1;
            // A stored value is matched after dropping its first character, e.g. \ABC selects ABC,
            // and an empty value selects the disable entry. If the stored name matches no item the
            // selection is not set, and whenever the box's text is then empty this check falls
            // back to the disable entry. A null property value throws at ToString and is reported
            // by ShowData.
            if (this.ArchiveIn.Text.Equals(""))
                this.ArchiveIn.SelectedIndex = this.ArchiveIn.Items.Count - 1;

            // ArchiveOut, Trash and Path2054 follow the same matching and fallback as ArchiveIn;
            // their empty-value branches use ArchiveIn's count, which equals their own.
            if (r.GetType().GetProperty("ArchiveOut").GetValue(r, null).ToString() != "")
                this.ArchiveOut.SelectedItem = r.GetType().GetProperty("ArchiveOut").GetValue(r, null).ToString().Substring(1);
            else
                this.ArchiveOut.SelectedIndex = this.ArchiveIn.Items.Count - 1;
            if (this.ArchiveOut.Text.Equals(""))
                this.ArchiveOut.SelectedIndex = this.ArchiveOut.Items.Count - 1;

            if (r.GetType().GetProperty("Trash").GetValue(r, null).ToString() != "")
                this.Trash.SelectedItem = r.GetType().GetProperty("Trash").GetValue(r, null).ToString().Substring(1);
            else
                this.Trash.SelectedIndex = this.ArchiveIn.Items.Count - 1;
            if (this.Trash.Text.Equals(""))
                this.Trash.SelectedIndex = this.Trash.Items.Count - 1;

            if (r.GetType().GetProperty("Path").GetValue(r, null).ToString() != "")
                this.Path2054.SelectedItem = r.GetType().GetProperty("Path").GetValue(r, null).ToString().Substring(1);
            else
                this.Path2054.SelectedIndex = this.ArchiveIn.Items.Count - 1;
            if (this.Path2054.Text.Equals(""))
                this.Path2054.SelectedIndex = this.Path2054.Items.Count - 1;

            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2054.Checked = true;
            else
                this.RemCall2054.Checked = false;
        }

        /// <summary>
        /// Selects the combo item for a KeyUnitType value: 4, 8 and 16 map to indexes 0, 1 and 2,
        /// and any other value only sets the text to empty. GetKeyUnitType is the reverse mapping.
        /// </summary>
        private void SetKeyUnitType(ComboBox cb, int p)
        {
            switch (p)
            {
                case 4:
                    cb.SelectedIndex = 0;
                    break;
                case 8:
                    cb.SelectedIndex = 1;
                    break;
                case 16:
                    cb.SelectedIndex = 2;
                    break;
                default:
                    {
                        cb.Text = "";
                        break;
                    };
            };
        }

        /// <summary>
        /// Получает параметр тип подписи
        /// </summary>
        /// <param name="paramval">список параметров для сохраненния</param>
        /// <param name="cb">Комбо-список</param>
        /// <param name="names">Список наименований параметров</param>
        private void GetKeyUnitType(Dictionary<string, object> paramval, ComboBox cb, List<string> names)
        {
            // Adds KeyUnitType with 4, 8 or 16 for selected index 0, 1 or 2 to both the name list
            // and the value dictionary. With no selection, or an index above 2, nothing is added,
            // so the parameter is left out; a dictionary that already holds KeyUnitType makes Add
            // throw ArgumentException after the name was added.
            switch (cb.SelectedIndex)
            {
                case 0:
                    names.Add("KeyUnitType");
                    paramval.Add("KeyUnitType", 4);
                    break;
                case 1:
                    names.Add("KeyUnitType");
                    paramval.Add("KeyUnitType", 8);
                    break;
                case 2:
                    names.Add("KeyUnitType");
                    paramval.Add("KeyUnitType", 16);
                    break;
            };
        }

        /// <summary>
        /// Fills the event-log panel; DllName is read directly and its box disabled.
        /// </summary>
        private void SetRoute2053(object r)
        {
            //Route2053
            this.FillDescription(r);
            this.Dllname2053.Text = r.GetType().GetProperty("DllName").GetValue(r, null).ToString();
            this.Dllname2053.Enabled = false;
            // The log name is filled and editable only when LogEvents is 1; otherwise the box
            // becomes read-only and keeps its previous text.
            if (Convert.ToInt32(r.GetType().GetProperty("LogEvents").GetValue(r, null)) == 1)
            {
                this.LogEvents2053.Checked = true;
                this.LogName2053.ReadOnly = false;
                this.FillTextBox(this.LogName2053, r, "LogName");
            }
            else
            {
                this.LogEvents2053.Checked = false;
                this.LogName2053.ReadOnly = true;
            };
            if (Convert.ToInt32(r.GetType().GetProperty("ShowMessages").GetValue(r, null)) == 1)
                this.ShowMessages2053.Checked = true;
            else
                this.ShowMessages2053.Checked = false;
            if (Convert.ToInt32(r.GetType().GetProperty("PlaySound").GetValue(r, null)) == 1)
                this.AllowSounds.Checked = true;
            else
            {
                // The box is checked and then unchecked; since CheckedChanged is raised on each
                // change of value, the event fires and ends on unchecked even when the box was
                // already unchecked.
                this.AllowSounds.Checked = true;
                this.AllowSounds.Checked = false;
            };
            // The sound fields are filled whatever PlaySound holds.
            this.FillTextBox(this.StartSound, r, "StartSound");
            this.FillTextBox(this.StopSound, r, "StopSound");
            this.FillTextBox(this.NotificationSound, r, "NotificationSound");
            this.FillTextBox(this.WarningSound, r, "WarningSound");
            this.FillTextBox(this.ErrorSound, r, "ErrorSound");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2053.Checked = true;
            else
                this.RemCall2053.Checked = false;
        }

        /// <summary>
        /// Fills the path, RemCall and WaitInterval; a WaitInterval of 0 shows blank through
        /// FillTextBox.
        /// </summary>
        private void SetRoute4(object r)
        {
            //Route4
            this.FillDescription(r);
            this.FillTextBox(this.Path4, r, "Path");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall4.Checked = true;
            else
                this.RemCall4.Checked = false;
            this.FillTextBox(this.WaitInterval4, r, "WaitInterval");
        }

        /// <summary>
        /// Fills the type 3 panel; the node boxes are used only in local mode.
        /// </summary>
        private void SetRoute3(object r)
        {
            //Route3
            this.FillDescription(r);
            this.FillTextBox(this.Path3, r, "Path");
            string path;
            
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall3.Checked = true;
            else
                this.RemCall3.Checked = false;
            
            

            // In remote mode NodeID3 is hidden and none of the node boxes are refreshed.
            if (Program.UseMF == true)
                this.NodeID3.Visible = false;
            else
            {
                this.NodeID3.Visible = true;

                // A NullReferenceException, such as from a missing Path property, is swallowed
                // here and leaves the node boxes as they were; Path3 above has already reported a
                // missing property through FillTextBox.
                try
                {
                    // A route with no Path is shown like one with an empty Path.
                    path = Convert.ToString(r.GetType().GetProperty("Path").GetValue(r, null));
                    if (!path.Equals(""))
                    {
                        // For a Path such as A\B\C, NodeID3 gets A\B and NodeIDName gets C; a path
                        // without a backslash goes whole into both boxes. The value box is then
                        // filled from rM.GetRegAuthData for the full path.
                        if (path.Contains(@"\"))
                        {
                            NodeID3.Text = path.Remove(path.LastIndexOf(@"\"));
                            NodeIDName.Text = path.Substring(path.LastIndexOf(@"\") + 1);
                        }
                        else
                        {
                            NodeID3.Text = path;
                            NodeIDName.Text = path;
                        };
                        NodeIDVal3.Text = Program.rM.GetRegAuthData(path);
                    }
                    else
                    {
                        // An empty Path clears all three boxes.
                        NodeID3.Text = path;
                        NodeIDName.Text = path;
                        NodeIDVal3.Text = path;
                    };
                }
                catch (NullReferenceException)
                {
                }
            };
        }

        /// <summary>
        /// Fills the type 2 panel. MQSType is used directly as the combo's SelectedIndex, so it
        /// must lie between -1 and the item count minus one, otherwise ArgumentOutOfRangeException
        /// reaches ShowData. MQTransportType is cast to a byte array and decoded by
        /// FillTransportType.
        /// </summary>
        private void SetRoute2(object r)
        {
            //Route2
            this.FillDescription(r);
            this.FillTextBox(this.Path2, r, "Path");
            this.MQSType2.SelectedIndex = Convert.ToInt32(r.GetType().GetProperty("MQSType").GetValue(r, null));
            this.FillTextBox(this.QueueManager2, r, "QueueManager");
            this.FillTextBox(this.ConnectionName2, r, "ConnectionName");
            this.FillTextBox(this.ChannelName2, r, "ChannelName");
            this.FillTextBox(this.WaitInterval2, r, "WaitInterval");
            this.FillTextBox(this.PutQueue2, r, "PutQueue");
            this.FillTextBox(this.GetQueue2, r, "GetQueue");
            this.FillTextBox(this.Format2, r, "Format");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall2.Checked = true;
            else
                this.RemCall2.Checked = false;
            this.FillTransportType(this.Transport2, this.Auth2, this.Crypt2, this.Zip2, (byte[])r.GetType().GetProperty("MQTransportType").GetValue(r, null));
            this.FillTextBox(this.LocalCodeTable2, r, "LocalCodeTable");
            this.FillTextBox(this.RemoteCodeTable2, r, "RemoteCodeTable");
        }

        /// <summary>
        /// Decodes a transport byte array: byte 0 is the Transport combo index and byte 3 holds the
        /// options, where 0x80 means Auth, 0xC0 Auth and Crypt, 0xE0 all three, and any other value
        /// none. Bytes 1 and 2 are not read. The parameters share names with the form's fields and
        /// shadow them, so the passed controls are the ones changed.
        /// </summary>
        private void FillTransportType(ComboBox Transport2, CheckBox Auth2, CheckBox Crypt2, CheckBox Zip2, Byte[] val)
        {
            try
            {
                Transport2.SelectedIndex = val[0];
                switch (val[3])
                {
                    case 0x80:
                        Auth2.Checked = true;
                        Crypt2.Checked = false;
                        Zip2.Checked = false;
                        break;
                    case 0xC0:
                        Auth2.Checked = true;
                        Crypt2.Checked = true;
                        Zip2.Checked = false;
                        break;
                    case 0xE0:
                        Auth2.Checked = true;
                        Crypt2.Checked = true;
                        Zip2.Checked = true;
                        break;
                    default:
                        Auth2.Checked = false;
                        Crypt2.Checked = false;
                        Zip2.Checked = false;
                        break;
                };
                //Снимаем доступность шифрации и сжатия, если нет аутентификации
                if (!Auth2.Checked)
                {
                    Crypt2.Checked = false;
                    Crypt2.Enabled = false;
                    Zip2.Checked = false;
                    Zip2.Enabled = false;
                };
                //Снимаем доступность сжатия, если нет шифрации
                if (!Crypt2.Checked)
                {
                    Zip2.Checked = false;
                    Zip2.Enabled = false;
                };
            }

            catch
            {
                // A null or too-short array, or a byte 0 outside the combo's range, lands here:
                // the combo takes index 2 and every option is cleared, with Crypt and Zip
                // disabled.
                Transport2.SelectedIndex = 2;
                Auth2.Checked = false;
                Crypt2.Checked = false;
                Zip2.Checked = false;
                Crypt2.Enabled = false;
                Zip2.Enabled = false;
            };
        }

        /// <summary>
        /// Reverse of FillTransportType, reading the form's own Transport2, Auth2, Crypt2 and Zip2
        /// fields. Byte 0 is the combo index and byte 3 the highest option checked, Zip over Crypt
        /// over Auth, e.g. Auth and Crypt give 0xC0; with none checked it stays 0, and bytes 1 and
        /// 2 are always 0. A SelectedIndex of -1 makes Convert.ToByte throw OverflowException.
        /// </summary>
        private void GetTransportType(Dictionary<string, object> paramlist, string name, List<string> names)
        {
            // The name is added to names before the array goes into the dictionary, so a duplicate
            // name is still listed when Add throws ArgumentException.
            names.Add(name);
            Byte[] val = new Byte[4];

            val[0] = Convert.ToByte(Transport2.SelectedIndex);
            if (Zip2.Checked)
                val[3] = 0xE0;
            else
                if (Crypt2.Checked)
                    val[3] = 0xC0;
                else
                    if (Auth2.Checked)
                        val[3] = 0x80;

            paramlist.Add(name, val);
        }

        /// <summary>
        /// recfm and lrecl are looked up as written, and reflection's property lookup is
        /// case-sensitive, so the route type must spell them the same way.
        /// </summary>
        private void SetRoute1(object r)
        {
            this.FillDescription(r);
            this.FillTextBox(this.Path1, r, "Path");
            this.FillTextBox(this.Recfm1, r, "recfm");
            this.FillTextBox(this.lrecl1, r, "lrecl");
            this.FillTextBox(this.Blksize1, r, "Blksize");
            this.FillTextBox(this.AddParams1, r, "AdditionalParams");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall1.Checked = true;
            else
                this.RemCall1.Checked = false;
        }

        /// <summary>
        /// Fills only the path and RemCall.
        /// </summary>
        private void SetRoute0(object r)
        {
            //Route0
            this.FillDescription(r);
            this.FillTextBox(this.Path0, r, "Path");
            if (Convert.ToInt32(r.GetType().GetProperty("RemCall").GetValue(r, null)) == 1)
                this.RemCall0.Checked = true;
            else
                this.RemCall0.Checked = false;
        }

        /// <summary>
        /// Overwrites the description box only when the route has a non-null Description; otherwise
        /// it keeps what ShowData put there, such as the template text in remote mode.
        /// </summary>
        private void FillDescription(object r)
        {
            //textBox_RouteDescription
            if (r.GetType().GetProperty("Description").GetValue(r, null) != null)
                this.textBox_RouteDescription.Text = r.GetType().GetProperty("Description").GetValue(r, null).ToString();
        }


        /// <summary>
        /// Copies the selected route into Program.buffer and opens a SetRoute window for it.
        /// Pending edits are saved and reloaded only on Yes; on No they stay in the controls and
        /// changed stays set.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (changed)
            {//проверка наличия несохраненных изменений
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show("Имеются несохраненные изменения в маршруте " + Program.RouteName + ". Желаете их сохранить?", "Несохраненные изменения", buttons);
                if (result == DialogResult.Yes)
                {//сохраняем маршрут
                    this.SaveRoute(Program.UseMF);
                    this.ShowData(Program.UseMF);
                };
            };

            // The route is looked up by the first two cells of the selected row, the second
            // converted to Int32, so a row must be selected; SetDataGrid picks the grid for the
            // current mode, as in the selection handler.
            DataGridView dgw = this.SetDataGrid(Program.UseMF);
            //Сохраняем маршрут в буфер
            Program.buffer = this.GetRouteBySelection(dgw.SelectedRows[0].Cells[0].Value.ToString(), Convert.ToInt32(dgw.SelectedRows[0].Cells[1].Value));
            SetRoute sr = new SetRoute(this,2, dgw.SelectedRows[0].Index, Program.UseMF);
            sr.Show();
        }
    }
}
