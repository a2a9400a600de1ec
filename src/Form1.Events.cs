/*
 * Event handlers of the main form that track unsaved edits, keep dependent options consistent,
 * load and save router settings, and manage a single connection route. Most handlers set the
 * shared `changed` flag and enable the save button for the current mode: button13 when
 * Program.UseMF is true, button_SaveRouteSettings otherwise, or SaveRouter for router fields.
 * Checkbox chains cascade, so unchecking a parent clears and disables its child, and that child's
 * own handler then clears the next level. Tab deselection, tab selection and form closing read
 * `changed` to offer a save, then rebuild the views and reset the flag. Connecting a route writes
 * a registry marker, adds a tab keyed by the route name and colours its grid cell, and
 * disconnecting undoes each of these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using SlotExtractor;

namespace TransportParam_2_0
{
    public partial class Form1 : Form
    {
        #region От сюда идут события изменения текста и флажков
        /// <summary>
        /// Any toggle marks the form dirty and enables the route save button whatever the mode;
        /// only the sound options panel follows the checkbox state.
        /// </summary>
        private void AllowSounds_CheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            button_SaveRouteSettings.Enabled = true;
            if (AllowSounds.Checked) panel1.Enabled = true;
            else panel1.Enabled = false;
        }

        /// <summary>
        /// Only sets `changed`, with no save button enabled. Checking supplies the default log name
        /// "Application" and makes the box editable, and unchecking empties it and locks it.
        /// </summary>
        private void LogEvents2053_CheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            if (LogEvents2053.Checked)
            {
                LogName2053.ReadOnly = false;
                LogName2053.Text = "Application";
            }
            else
            {
                LogName2053.Text = "";
                LogName2053.ReadOnly = true;
            }
        }

        /// <summary>
        /// Auth2 gates Crypt2. Unchecking Crypt2 here raises Crypt2_CheckedChanged, which in turn
        /// clears and disables Zip2, so one click clears the whole chain.
        /// </summary>
        private void Auth2_CheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            button13.Enabled = true;
            button_SaveRouteSettings.Enabled = true;
            if (Auth2.Checked)
            {
                Crypt2.Enabled = true;
            }
            else
            {
                Crypt2.Checked = false;
                Crypt2.Enabled = false;
            }
        }
        /// <summary>
        /// Same gating one level down: Zip2 is usable only while Crypt2 is checked. Both save
        /// buttons are enabled because this also runs from the Auth2 cascade in either mode.
        /// </summary>
        private void Crypt2_CheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            button13.Enabled = true;
            button_SaveRouteSettings.Enabled = true;
            if (Crypt2.Checked)
            {
                Zip2.Enabled = true;
            }
            else
            {
                Zip2.Checked = false;
                Zip2.Enabled = false;
            }
        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored. A right-click selects the row
        /// first, so the context menu handlers can read SelectedRows[0].
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid is chosen from Program.UseMF rather than from sender, so the row index is
            // applied to whichever grid the current mode uses.
            DataGridView dataGridView = SetDataGrid(Program.UseMF);
            if (e.RowIndex >= 0)
            {
                dataGridView.Rows[e.RowIndex].Selected = true;

                if (e.Button == MouseButtons.Right)
                {
                    contextRoutePC.Show(Cursor.Position);
                }

            }
          
        }
        /// <summary>
        /// Maps the mode flag to a grid: true gives dataGridView2, false gives dataGridView1.
        /// </summary>
        private DataGridView SetDataGrid(bool mf)
        {
            if (mf)
                return dataGridView2;
            else
                return dataGridView1;
        }

        /// <summary>
        /// Any exception from the lookup empties NodeIDVal3 instead of showing an error, so a bad
        /// path shows up as a blank value.
        /// </summary>
        private void UpdateNode3_Click(object sender, EventArgs e)
        {
            try
            {
                NodeIDVal3.Text = Program.rM.GetRegAuthData(Path3.Text);
            }
            catch 
            {
                NodeIDVal3.Text = "";
            }
        }

        private void SaveRouter_Click(object sender, EventArgs e)
        {
            SaveRouterValues();
        }

        /// <summary>
        /// Builds a PCRouter from the router tab fields, writes it, then clears the dirty state and
        /// logs the change. Any failure, including bad numeric text, lands in the catch, which
        /// shows and logs the error.
        /// </summary>
        private void SaveRouterValues()
        {
            try
            {

                // Empty numeric boxes become null and are passed as such. Text such as "abc"
                // throws FormatException before anything is written.
                int? nullwaitinterval = GetIntValueFromText(RWaitInterval.Text);
                int? nullshortretrycount = GetIntValueFromText(RShortRetry.Text);
                int? nullshortretryinterval = GetIntValueFromText(RShortInterval.Text);
                int? nulllongretrycount = GetIntValueFromText(RLongRetry.Text);
                int? nulllongretryinterval = GetIntValueFromText(RLongInterval.Text);
                // The optimized route is stored with a leading colon, for example "Route5" becomes
                // ":Route5", and ShowRouterData strips it again. With nothing selected in
                // ROptimization, SelectedItem.ToString() throws and the save goes to the catch.
                PCRouter route = new PCRouter(RChannelName.Text, RConnectionName.Text, RInputQueue.Text, RMQSType.SelectedIndex, GetRouterTransportType(), ":"+ROptimization.SelectedItem.ToString(), ROutputQueue.Text, RMQManager.Text, nullwaitinterval, nullshortretrycount, nullshortretryinterval, nulllongretrycount, nulllongretryinterval);
                Program.rM.WriteRouterValues(route);
                changed = false;
                SaveRouter.Enabled = false;
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Information, 13u, "Параметры маршрутизатора изменены");

            }
            catch (Exception error)
            {
                ApplicationLogRecord.ShowErrorMessage((int)LogMessageTypes.Error, 0xE852000Du, "Ошибка сохранения", "Не удалось записать значения маршрутизатора в реестр! Проверьте корректность введенных Вами данных!");
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Error, 0xE852000Du, "Не удалось изменить параметры маршрутизатора, так как " + error.Message);
                // `changed` is cleared even on failure, while SaveRouter stays enabled from the
                // edit that preceded it.
                changed = false;
            }
        }

        /// <summary>
        /// Maps "" to null and otherwise parses with Convert.ToInt32: "15" gives 15, letters throw
        /// FormatException, and values beyond int.MaxValue throw OverflowException.
        /// </summary>
        private int? GetIntValueFromText(string invalue)
        {
            if (invalue.Equals(""))
                return null;
            else
                return Convert.ToInt32(invalue);
        }

        /// <summary>
        /// Compares only the text after the last backslash, for example "...\\Router\\A" gives "A".
        /// A name with no backslash is compared whole, because LastIndexOf returns -1 and the +1
        /// makes the start 0. The match is case-sensitive.
        /// </summary>
        private bool IsRouteExists(string name)
        {
            foreach (PCUndefTP route in Program.PCRouteCollection)
            {
                if (route.Name.Substring(route.Name.LastIndexOf("\\") + 1).Equals(name))
                    return true;
            }
            return false;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the optimization list, selects the stored optimized route, then copies each stored
        /// router value into its control and leaves a control unchanged when its value is null. It
        /// ends by clearing `changed` and disabling SaveRouter so the loaded values count as saved.
        /// An exception stops the load part-way, and the fields filled before it keep their new
        /// values.
        /// </summary>
        private void ShowRouterData()
        {
            try
            {
                // Items are the short route names plus the "Отключено" entry, which stands for no
                // optimization and is the fallback selection.
                ROptimization.Items.Clear();
                string[] checkitem = Program.rM.GetListOfRoutes();
                for (int i = 0; i < checkitem.Length; i++)
                    ROptimization.Items.Add(checkitem[i].Substring(checkitem[i].LastIndexOf("\\")+1));
                ROptimization.Items.Add("Отключено");
                if (Program.rM.GetRouterValue("OptimizedRoute") == null)
                    ROptimization.SelectedItem = "Отключено";
                else
                {
                    // Remove(0, 1) drops the leading colon written by SaveRouterValues.
                    string optroute = Program.rM.GetRouterValue("OptimizedRoute").ToString().Remove(0, 1);
                    // Each non-matching name met before a match sets the fallback, and a match
                    // selects the route and stops. If nothing matches, the fallback stays
                    // selected.
                    for (int i = 0; i < checkitem.Length; i++)
                    {
                        if (checkitem[i].Substring(checkitem[i].LastIndexOf("\\")+1).Equals(optroute))
                        {
                            ROptimization.SelectedItem = optroute;
                            break;
                        }
                        else
                        {
                            ROptimization.SelectedItem = "Отключено";
                        }

                    }
                }
                // Catches any path that left the combo box with no selection.
                if (ROptimization.Text == "")
                    ROptimization.SelectedItem = "Отключено";


                // MQSType is stored as the combo box index and defaults to 0 when absent.
                if(Program.rM.GetRouterValue("MQSType") != null)
                RMQSType.SelectedIndex = Convert.ToInt32(Program.rM.GetRouterValue("MQSType"));else RMQSType.SelectedIndex = 0;

                if (Program.rM.GetRouterValue("QueueManager") != null)
                    RMQManager.Text = Program.rM.GetRouterValue("QueueManager").ToString();
                if (Program.rM.GetRouterValue("InputQueue") != null)
                    RInputQueue.Text = Program.rM.GetRouterValue("InputQueue").ToString();
                if (Program.rM.GetRouterValue("OutputQueue") != null)
                    ROutputQueue.Text = Program.rM.GetRouterValue("OutputQueue").ToString();
                if (Program.rM.GetRouterValue("ChannelName") != null)
                    RChannelName.Text = Program.rM.GetRouterValue("ChannelName").ToString();
                if (Program.rM.GetRouterValue("ConnectionName") != null)
                    RConnectionName.Text = Program.rM.GetRouterValue("ConnectionName").ToString();
                if (Program.rM.GetRouterValue("WaitInterval") != null)
                    RWaitInterval.Text = Program.rM.GetRouterValue("WaitInterval").ToString();
                if (Program.rM.GetRouterValue("ShortRetryCount") != null)
                    RShortRetry.Text = Program.rM.GetRouterValue("ShortRetryCount").ToString();
                if (Program.rM.GetRouterValue("ShortRetryInterval") != null)
                    RShortInterval.Text = Program.rM.GetRouterValue("ShortRetryInterval").ToString();
                if (Program.rM.GetRouterValue("LongRetryCount") != null)
                    RLongRetry.Text = Program.rM.GetRouterValue("LongRetryCount").ToString();
                if (Program.rM.GetRouterValue("LongRetryInterval") != null)
                    RLongInterval.Text = Program.rM.GetRouterValue("LongRetryInterval").ToString();
                // The stored value must be a byte array. Any other type throws
                // InvalidCastException, which reaches the catch after the earlier fields are
                // already filled.
                if (Program.rM.GetRouterValue("MQTransportType") != null)
                {
                    FillTransportType(RMQTransportType, RAuth, RCrypt, RZip, (byte[])Program.rM.GetRouterValue("MQTransportType"));
                }
                else
                    RMQTransportType.SelectedIndex = 0;

                changed = false;
                SaveRouter.Enabled = false;
            }
            catch (Exception err)
            {
                ApplicationLogRecord.ShowErrorMessage((int)LogMessageTypes.Warning, 0xE852000Eu, "Ошибка чтения данных", "Не удалось прочесть и загрузить один или несколько параметров маршрутизатора.");
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Warning, 0xE852000Eu, "Не удалось загрузить параметры маршрутизатора, так как " + err.Message);
            }
        }

        /// <summary>
        /// Router tab version of the Auth2 chain. Unchecking RCrypt raises RCrypt_CheckedChanged,
        /// which clears RZip.
        /// </summary>
        private void RAuth_CheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            SaveRouter.Enabled = true;
            if (RAuth.Checked)
                RCrypt.Enabled = true;
            else
            {
                RCrypt.Enabled = false;
                RCrypt.Checked = false;
            }
        }

        /// <summary>
        /// RZip is usable only while RCrypt is checked. Unchecking clears it so a hidden or
        /// disabled option is never saved as set.
        /// </summary>
        private void RCrypt_CheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            SaveRouter.Enabled = true;
            if (RCrypt.Checked)
                RZip.Enabled = true;
            else
            {
                RZip.Enabled = false;
                RZip.Checked = false;
            }
        }

        /// <summary>
        /// MQS type 0 enables the transport options and restores Crypt2 and Zip2 availability from
        /// their current checks. Any other type resets them instead.
        /// </summary>
        private void MQSType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            changed = true;
            if (Program.UseMF)
                button13.Enabled = true;
            else
                button_SaveRouteSettings.Enabled = true;
            if (MQSType2.SelectedIndex == 0)
            {
                TransportType2.Enabled = true;
                Auth2.Enabled = true;
                if (Auth2.Checked)
                    Crypt2.Enabled = true;
                if(Crypt2.Checked)
                    Zip2.Enabled = true;
            }
            else
            {
                // Unchecking Auth2 raises its handler, which clears Crypt2, whose handler clears
                // Zip2. The explicit disables that follow then cover the case where Auth2 was
                // already unchecked.
                Transport2.SelectedIndex = 0;
                TransportType2.Enabled = false;
                Auth2.Checked = false;
                Auth2.Enabled = false;
                Crypt2.Enabled = false;
                Zip2.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the format and sign checkboxes, so it re-evaluates both pairs on every call. A
        /// signature option is usable only while its format option is checked and is cleared
        /// otherwise.
        /// </summary>
        private void SignChanged(object sender, EventArgs e)
        {
            changed = true;
            if (Program.UseMF)
                button13.Enabled = true;
            else
                button_SaveRouteSettings.Enabled = true;
            if (FormatIn.Checked)
                SignIn.Enabled = true;
            else
            {
                SignIn.Checked = false;
                SignIn.Enabled = false;
            }
            if (FormatOut.Checked)
                SignOut.Enabled = true;
            else
            {
                SignOut.Checked = false;
                SignOut.Enabled = false;
            }
        }

        /// <summary>
        /// Generic dirty marker for route fields, choosing the save button by mode.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            // Events from a TextBox whose entire non-empty text is selected are ignored, so they
            // neither set `changed` nor enable saving.
            if(sender.GetType() == typeof(TextBox) && ((TextBox)sender).Text == ((TextBox)sender).SelectedText && ((TextBox)sender).Text != "") return;
            changed = true;
            if (Program.UseMF)
                button13.Enabled = true;
            else
                button_SaveRouteSettings.Enabled = true;
        }

        /// <summary>
        /// The user/PC scope applies only while encryption or decryption is chosen. With neither
        /// checked, both scope options are cleared and disabled. With either checked, they are
        /// enabled and PC2055 becomes the default if neither is set.
        /// </summary>
        private void EncryptDecryptCheckedChanged(object sender, EventArgs e)
        {
            changed = true;
            if (Program.UseMF)
                button13.Enabled = true;
            else
                button_SaveRouteSettings.Enabled = true;
            if (!(Encrypt2055.Checked || Decrypt2055.Checked))
            {
                User2055.Checked = false;
                PC2055.Checked = false;

                User2055.Enabled = false;
                PC2055.Enabled = false;
            }
            else
            {
                User2055.Enabled = true;
                PC2055.Enabled = true;

                if (!(User2055.Checked || PC2055.Checked))
                {
                    PC2055.Checked = true;
                }
            }
        }

        /// <summary>
        /// Router tab version of ValueChanged, with the same whole-text-selected guard, enabling
        /// SaveRouter.
        /// </summary>
        private void RouterChanged(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(TextBox) && ((TextBox)sender).Text == ((TextBox)sender).SelectedText && ((TextBox)sender).Text != "") return;
            changed = true;
            SaveRouter.Enabled = true;
        }

        /// <summary>
        /// Runs before the switch, so tabControl1.SelectedIndex is still the page being left and
        /// e.TabPageIndex is the target. The branches depend on the page left: 0, 1, or a later
        /// connection page. Program.buffer is cleared on every switch.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Program.buffer = null;
            if (tabControl1.SelectedIndex == 0)
            {
                if (e.TabPageIndex == 1)
                {
                    // Both branches rebuild the groups and the PC tab control in PC mode.
                    // SetForm(AccessMode) runs only when there are no pending edits.
                    if (changed)
                    {
                        Program.UseMF = false;

                        SetRouteGroups();
                        Program.UseMF = false;
                        SetPCTabControl();
                    }
                    else
                    {
                        SetForm(AccessMode);

                        SetRouteGroups();
                        Program.UseMF = false;
                        SetPCTabControl();
                    }
                }
                else if (e.TabPageIndex == 2)
                {
                    if (changed)
                    {
                        Program.UseMF = false;
                    }
                }
                else
                {
                    // Any other target from page 0 rebuilds the PC view in the same way.
                    SetRouteGroups();
                    Program.UseMF = false;
                    SetPCTabControl();
                }
                changed = false;
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                // Without AccessMode, every control on the router page is disabled.
                if (!AccessMode)
                {
                    foreach (Control c in tabControl1.TabPages[1].Controls)
                    {
                        c.Enabled = false;
                    }
                }

                // Both branches reload, so whatever is in the router fields is replaced by the
                // stored values. Deselecting has already run and offered to save.
                if (changed)
                {
                    ShowRouterData();
                }
                else ShowRouterData();
                changed = false;
                
            }
            else
            {
                // Leaving a connection page offers to save router or PC route edits, depending on
                // the target page. It then rebuilds the form and shows the target through the MF
                // tab control.
                if (e.TabPageIndex == 1)
                {
                    if (changed)
                    {
                        Program.UseMF = false;
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        DialogResult result = MessageBox.Show("Имеются несохраненные изменения в настройках маршрутизатора. Желаете их сохранить?", "Несохранённые изменения", buttons);
                        if (result == DialogResult.Yes)
                        {
                            SaveRouterValues();
                        }
                    }
                }
                else if (e.TabPageIndex == 0)
                {
                    if (changed)
                    {
                        Program.UseMF = false;
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        DialogResult result = MessageBox.Show("Имеются несохраненные изменения в настройках маршрутов ПК. Желаете их сохранить?", "Несохранённые изменения", buttons);
                        if (result == DialogResult.Yes)
                        {
                            SaveRoute(false);
                        }
                    }
                }
                SetForm(AccessMode);
                SetRouteGroups();
                // With UseMF set to true, SetDataGrid and the shared change handlers use
                // dataGridView2 and button13 from now on.
                Program.UseMF = true;
                SetMFTabControl(e.TabPage);
                changed = false;
            }
        }

        /// <summary>
        /// cyl and trk act as a mutually exclusive pair. Setting trk raises trk_CheckedChanged,
        /// which sets cyl to the value it already has, so no further event fires and the two
        /// handlers do not loop.
        /// </summary>
        private void cyl_CheckedChanged(object sender, EventArgs e)
        {
            if (cyl.Checked == true)
                trk.Checked = false;
            else
                trk.Checked = true;
            changed = true;
            button13.Enabled = true;
        }

        /// <summary>
        /// Every key is suppressed except digits and control characters such as Backspace, which
        /// keep editing possible.
        /// </summary>
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
        }

        private void trk_CheckedChanged(object sender, EventArgs e)
        {
            if (trk.Checked == true)
                cyl.Checked = false;
            else
                cyl.Checked = true;
            changed = true;
            button13.Enabled = true;
        }

        /// <summary>
        /// With unsaved edits, asks Yes/No/Cancel. On the router page it saves router values, and
        /// on any other page it saves the route in the current mode. Yes saves, No discards, and
        /// Cancel aborts the close. A completed close always removes the active connection and logs
        /// the end of the session.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (changed)
            {
                MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                if (tabControl1.SelectedIndex != 1)
                {
                    DialogResult result = MessageBox.Show("Имеются несохраненные изменения в маршруте " + Program.RouteName + ". Желаете их сохранить?", "Несохраненные изменения", buttons);
                    if (result == DialogResult.Yes)
                    {
                        SaveRoute(Program.UseMF);
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open, so the connection stays and no exit is
                        // logged.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show("Имеются несохраненные изменения в маршрутизаторе. Желаете их сохранить?", "Несохраненные изменения", buttons);
                    if (result == DialogResult.Yes)
                    {
                        SaveRouterValues();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                
            }
            // The connection is removed under its own ConnectionRoute name, so the route selected
            // in the grid does not matter here.
            if (Program.RemM.connection != null)
                Program.RemM.RemoveConnection(Program.RemM.connection.ConnectionRoute, Program.RemM.connection);
            ApplicationLogRecord.SendLog((int)LogMessageTypes.Information, 1u, "Сеанс работы TransportParam завершен выходом пользователя");
        }

        private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {

        }


        /// <summary>
        /// Transport type 0 hides the auth, crypt and zip options, and any other type shows them.
        /// Hiding leaves their checked state unchanged.
        /// </summary>
        private void RMQTransportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RMQTransportType.SelectedIndex == 0)
            {
                RAuth.Visible = false;
                RCrypt.Visible = false;
                RZip.Visible = false;
            }
            else
            {
                RAuth.Visible = true;
                RCrypt.Visible = true;
                RZip.Visible = true;
            }
            changed = true;
            SaveRouter.Enabled = true;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Stores the route's key under HKEY_LOCAL_MACHINE as Registry Editor's LastKey value in
        /// the current user hive, so the editor opens at that key. It then starts regedit.exe with
        /// the "runas" verb, which requests elevation.
        /// </summary>
        private void regButton_Click(object sender, EventArgs e)
        {
            try
            {
                string lastKey = Registry.LocalMachine.Name + "\\SOFTWARE\\VELVERO\\Router\\" + Program.RouteName;
                using (RegistryKey regeditKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Applets\\Regedit"))
                {
                    regeditKey.SetValue("LastKey", lastKey, RegistryValueKind.String);
                }
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.Verb = "runas";
                startInfo.FileName = "regedit.exe";
                // Declining the elevation prompt makes Process.Start throw, and the catch shows a
                // message naming the route.
                Process.Start(startInfo);
            }
            catch
            {
                ApplicationLogRecord.ShowErrorMessage((int)LogMessageTypes.Warning, 0x0E852301u, "Ошибка открытия реестра", "Не удалось открыть ветку заданного маршрута. Воспользуйтесь программой regedit вручную или проверьте права доступа для маршрута " + Program.RouteName);
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Warning, 0x0E852301u, "Ошибка открытия ветки маршрута "+Program.RouteName+" из программы");
            }
        }

        private void Path3_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Allows only one connection route. First it disconnects any type-2 route already marked
        /// as a connection, then it tries to connect the given route. On success it marks the
        /// registry, adds a tab, colours the grid cell and logs. On failure it only shows a
        /// warning, but the new ConnectionSettings object stays assigned.
        /// </summary>
        private void SetConnectionRoute(object route)
        {
            string routename = ((PCUndefTP)route).Name.Substring(((PCUndefTP)route).Name.LastIndexOf("\\") + 1);

            // position is incremented before use, so position - 1 is the item's zero-based index
            // in the collection.
            int position = 0;
            foreach (PCUndefTP item in Program.PCRouteCollection)
            {
                position++;
                string curroutename = item.Name.Substring(((PCUndefTP)route).Name.LastIndexOf("\\")+1);
                if (GetRouteType(item) == 2 && RegistryManager.IsConnectionRoute(RegistryManager.Is64bitSystem(), curroutename))
                {
                    // disconnect is false here because Program.RemM.connection is replaced just
                    // below anyway.
                    UnsetConnectionRoute(item, position - 1, false);
                }
            }

            Program.RemM.connection = new ConnectionSettings(routename);
            if (Program.RemM.SetConnection((PCMQTransParam)route, Program.RemM.GetConnectionSettings(routename)))
            {
                Program.RemM.connection.HasConnection = true;
                Program.rM.VELVERORoot.OpenSubKey(routename, true).SetValue("IsConnectionRoute", 1, RegistryValueKind.DWord);
                // The tab's key is the route name, which UnsetConnectionRoute later uses with
                // RemoveByKey.
                tabControl1.TabPages.Add(routename, routename);
                tabControl1.TabPages[tabControl1.TabPages.Count - 1].AccessibleDescription = routename;
                // An exact "Remote_RouteTable" gets a fixed label. A name such as
                // "Remote_RouteTable_North" drops its 18-character prefix and becomes "Маршруты
                // North". Any other name keeps the route name as the tab text.
                if (routename.Equals("Remote_RouteTable", StringComparison.OrdinalIgnoreCase))
                    tabControl1.TabPages[tabControl1.TabPages.Count - 1].Text = "Maршруты ЦВК";
                else
                    if (routename.StartsWith("Remote_RouteTable_", StringComparison.OrdinalIgnoreCase))
                        tabControl1.TabPages[tabControl1.TabPages.Count - 1].Text = "Маршруты " + routename.Remove(0, 18);
                // GetPositionOfRoute returns 0 when no row matches, in which case the first row is
                // coloured.
                ApplyStyles(dataGridView1.Rows[GetPositionOfRoute(routename, dataGridView1)].Cells[0]);
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Information, 0x28520009u, "Соединение по маршруту " + routename + " успешно установлено.");
            }
            else
            {
                ApplicationLogRecord.ShowErrorMessage((int)LogMessageTypes.Warning, 0x0E852302u, "Ошибка создания подключения", "Не удалось установить подключение по этому маршруту. Проверьте параметры вашего маршрута");
            }
        }
        /// <summary>
        /// Removes the connection, deletes the route's IsConnectionRoute registry value, resets
        /// column 0 colours in every dataGridView1 row and removes the route's tab. Only when
        /// disconnect is true is Program.RemM.connection cleared and the end logged.
        /// </summary>
        private void UnsetConnectionRoute(object route, int position, bool disconnect)
        {
            string routename = ((PCUndefTP)route).Name.Substring(((PCUndefTP)route).Name.LastIndexOf("\\") + 1);
            Program.RemM.RemoveConnection(routename, Program.RemM.connection);
            // The route's subkey and its IsConnectionRoute value must exist, because
            // DeleteValue(string) throws when the value is absent.
            Program.rM.VELVERORoot.OpenSubKey(routename, true).DeleteValue("IsConnectionRoute");
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                row.Cells[0].Style.BackColor = Color.White;
                row.Cells[0].Style.SelectionBackColor = SystemColors.Highlight;
            }
            tabControl1.TabPages.RemoveByKey(routename);
            if(disconnect)
            {
                Program.RemM.connection = null;
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Information, 0x2852000Au, "Соединение по маршруту " + routename + " завершено.");
            }            
        }

        /// <summary>
        /// Finds a row by case-insensitive match on column 0. It returns 0 when nothing matches,
        /// which cannot be told apart from a match on the first row. A null cell value throws.
        /// </summary>
        private int GetPositionOfRoute(string routeName, DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if(row.Cells[0].Value.ToString().Equals(routeName, StringComparison.OrdinalIgnoreCase))
                    return row.Index;
            }
            return 0;
        }

        /// <summary>
        /// Connect menu item. With unsaved edits, Yes saves and then connects with the new
        /// parameters, while No reloads the stored data with ShowData(false) and does not connect.
        /// </summary>
        private void ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (changed)
            {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show("Установить подключение по новым параметрам маршрута " + Program.RouteName+"?", "Несохранённые изменения", buttons);
                if (result == DialogResult.Yes)
                {
                    SaveRoute(Program.UseMF);
                }
                else
                {
                    ShowData(false);
                    return;
                }
            }
            // Acts on the first selected row, which the right-click in CellMouseClick has just
            // selected.
            SetConnectionRoute(GetRouteBySelection(dataGridView1.SelectedRows[0].Cells[0].Value.ToString()));
        }

        /// <summary>
        /// disconnect is false, so Program.RemM.connection is left assigned and the log entry is
        /// written here instead.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
                UnsetConnectionRoute(GetRouteBySelection(dataGridView1.SelectedRows[0].Cells[0].Value.ToString()), dataGridView1.SelectedRows[0].Index, false);
                ApplicationLogRecord.SendLog((int)LogMessageTypes.Information, 0x2852000Au, "Соединение по маршруту " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString() + " завершено.");
        }

        /// <summary>
        /// Both items start hidden, so in MF mode, and for routes that are not type 2, the menu
        /// shows neither. In PC mode, a type-2 route whose name starts with "Remote_RouteTable"
        /// shows disconnect when it is already a connection route and connect otherwise.
        /// </summary>
        private void contextRoutePC_Opening(object sender, CancelEventArgs e)
        {
            ToolStripMenuItem7.Visible = false;
            toolStripMenuItem8.Visible = false;
            if (Program.UseMF == false)
            {
                object route = GetRouteBySelection(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                if (GetRouteType(route) == 2)
                {
                    string routename = ((PCUndefTP)route).Name.Substring(((PCUndefTP)route).Name.LastIndexOf("\\") +1);
                    // The registry view is chosen as in SetConnectionRoute.
                    bool is64bitos = RegistryManager.Is64bitSystem();
                    // The prefix test covers both the exact name and the "Remote_RouteTable_"
                    // names that SetConnectionRoute labels.
                    if (routename.StartsWith("Remote_RouteTable", StringComparison.OrdinalIgnoreCase))
                    {

                        if (!Program.UseMF && RegistryManager.IsConnectionRoute(is64bitos, routename))
                        {
                            ToolStripMenuItem7.Visible = false;
                            toolStripMenuItem8.Visible = true;
                        }
                        else
                            if (!Program.UseMF && !RegistryManager.IsConnectionRoute(is64bitos, routename))
                            {
                                ToolStripMenuItem7.Visible = true;
                                toolStripMenuItem8.Visible = false;
                            }
                            else
                                if (!Program.UseMF)
                                {
                                    ToolStripMenuItem7.Visible = false;
                                    toolStripMenuItem8.Visible = false;
                                }
                                else
                                {
                                    ToolStripMenuItem7.Visible = false;
                                    toolStripMenuItem8.Visible = false;
                                }

                    }
                }
                else
                {
                    ToolStripMenuItem7.Visible = false;
                    toolStripMenuItem8.Visible = false;
                }
            }
        }

        /// <summary>
        /// PaleGreen marks the connection route's cell, and UnsetConnectionRoute restores White and
        /// Highlight.
        /// </summary>
        private void ApplyStyles(DataGridViewCell cell)
        {
                cell.Style.BackColor = Color.PaleGreen;
                cell.Style.SelectionBackColor = Color.SkyBlue;
        }

        /// <summary>
        /// Runs before Selecting, and here e.TabPageIndex is the page being left. Leaving page 1
        /// with edits offers a router save, and leaving any other page offers a route save in the
        /// current mode. There is no Cancel option, so the switch always goes ahead.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 1 && changed)
            {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result = MessageBox.Show("Имеются несохраненные изменения в настройках маршрутизатора. Желаете их сохранить?", "Несохранённые изменения", buttons);
                if (result == DialogResult.Yes)
                    SaveRouterValues();
            }
            else
                if (changed)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result = MessageBox.Show("Имеются несохраненные изменения в маршруте " + Program.RouteName + ". Желаете их сохранить?", "Несохранённые изменения", buttons);
                    if (result == DialogResult.Yes)
                    {
                        SaveRoute(Program.UseMF);
                    }
                }

        }
        /// <summary>
        /// Same whole-text-selected guard and dirty marking as ValueChanged. In PC mode, each edit
        /// that leaves Path3 non-empty also refreshes NodeIDVal3 from the new path.
        /// </summary>
        private void Path3_TextChanged(object sender, EventArgs e)
        {
            if(sender.GetType() == typeof(TextBox) && ((TextBox)sender).Text == ((TextBox)sender).SelectedText && ((TextBox)sender).Text != "") return;
            changed = true;
            if (Program.UseMF)
                button13.Enabled = true;
            else
            {
                button_SaveRouteSettings.Enabled = true;
                if(Path3.Text != "")
                    NodeIDVal3.Text = Program.rM.GetRegAuthData(Path3.Text);
            }
            
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal and when it exists;
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
    #endregion
