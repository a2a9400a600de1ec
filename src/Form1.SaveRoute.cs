/*
 * Handles the route actions of the main form: copying one route's parameters and pasting them into
 * another, saving edited parameters, finding routes and picking sound files. Routes are plain
 * objects in Program.PCRouteCollection, and they are read and written by reflection through
 * property names. A route is found by the last backslash segment of its Name and by its type code,
 * which comes from a RouteType attribute or, for PCUnknownTP, from its TransferType property. To
 * save, RecoverParamInputValues fills two parallel structures from the input controls: a
 * dictionary of values keyed by property name and a list of those names in insertion order.
 * SaveRoute then assigns each value to the route and writes the route to the registry, or sends it
 * to the mainframe when Program.UseMF is set. Shared state is the changed flag, Program.buffer,
 * and Program.RouteName and RouteType for the current selection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using Microsoft.Win32;


namespace TransportParam_2_0
{
    public partial class Form1 : Form
    {      

        /// <summary>
        /// Copy command. If there are unsaved edits it first offers to save them, so the route is
        /// copied after the save. It then stores the selected route object in Program.buffer and
        /// shows the paste item.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // When the user answers No, the unsaved edits are not saved, and the copy still takes
            // place.
            if (changed == true)
            {
                MessageBoxButtons btns = MessageBoxButtons.YesNo;
                DialogResult res = MessageBox.Show("Имеются несохраненные изменения в маршруте " + Program.RouteName + ". Желаете их сохранить?", "Несохраненные изменения", btns);
                if (res == DialogResult.Yes)
                {
                    SaveRoute(Program.UseMF);
                    ShowData(Program.UseMF);
                }
            }
            // The lookup uses both name and type, so Program.buffer is null when no route matches.
            // The paste handler refuses a null buffer.
            Program.buffer = GetRouteBySelection(Program.RouteName, Program.RouteType);            
            // The paste item stays hidden until a copy has been made at least once.
            toolStripMenuItem5.Visible = true;
        }

        /// <summary>
        /// Paste command. After the user confirms, every property except Name is taken from
        /// Program.buffer into the selected route. This is done only when both type codes match.
        /// The route is then written back through the same channel a save uses.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            DialogResult res;
            MessageBoxButtons btns = MessageBoxButtons.YesNo;
            // The answer controls everything: anything other than Yes leaves the route untouched.
            res = MessageBox.Show("Вставка приведет к потере старых данных маршрута", "Вставка содержимого", btns, MessageBoxIcon.Exclamation);
            if (res == DialogResult.Yes)
            {
                // The target is found by name and type, as in the copy handler, so a route of the
                // same name but another type is never picked.
                Object SelectedRoute = GetRouteBySelection(Program.RouteName, Program.RouteType);
                // The target's type is checked here, not the buffer's. Pasting into a local type 2
                // route removes the IsConnectionRoute entry from the copied undeclared parameters,
                // so that marker is never carried into another route. Because it is removed from
                // the buffer itself, it also stays gone for later pastes.
                if (Program.RouteType == 2 && Program.UseMF == false && Program.buffer is PCUndefTP && ((PCUndefTP)Program.buffer).UndeclaredParams != null && ((PCUndefTP)Program.buffer).UndeclaredParams.ContainsKey("IsConnectionRoute"))
                    ((PCUndefTP)Program.buffer).UndeclaredParams.Remove("IsConnectionRoute");

                // The paste is refused when nothing was copied, when no route matches the selection
                // (a remote type 3 route, say), or when either route's type cannot be found
                // (GetRouteType returns -1). This runs before the selected route is read below.
                if (Program.buffer == null || SelectedRoute == null || GetRouteType(SelectedRoute) == -1 || GetRouteType(Program.buffer) == -1)
                {
                    MessageBox.Show("Скопированная информация не подходит для вставки!");
                    return;
                }

                int id = Program.PCRouteCollection.IndexOf(SelectedRoute);
                string routename;
                // Only the part of Name after the last backslash is used as the registry or
                // mainframe route name. For example, "Routes\\Remote_RouteTable1" gives
                // "Remote_RouteTable1", and a name without a backslash is used as it is.
                if (SelectedRoute.GetType().GetProperty("Name").GetValue(SelectedRoute, null).ToString().Contains("\\"))
                {
                    routename = SelectedRoute.GetType().GetProperty("Name").GetValue(SelectedRoute, null).ToString().Substring(SelectedRoute.GetType().GetProperty("Name").GetValue(SelectedRoute, null).ToString().LastIndexOf("\\") + 1);
                }
                else
                    routename = SelectedRoute.GetType().GetProperty("Name").GetValue(SelectedRoute, null).ToString();
                // Equal type codes are taken to mean the buffer has a readable property for every
                // property name of the target. GetProperty on the buffer is used without a null
                // check.
                if (GetRouteType(SelectedRoute) == GetRouteType(Program.buffer))
                {
                    // Name is skipped so the target keeps its own identity. All other public
                    // properties, including any undeclared-parameter collection, come from the
                    // buffer.
                    foreach (PropertyInfo p in SelectedRoute.GetType().GetProperties())
                    {
                        if (!p.Name.Equals("Name"))
                            p.SetValue(SelectedRoute, Program.buffer.GetType().GetProperty(p.Name).GetValue(Program.buffer, null), null);
                    }
                    // Locally the route goes to the registry under its short name. In mainframe
                    // mode it is sent with the connection settings named by the selected tab's
                    // AccessibleDescription.
                    if (!Program.UseMF)
                        Program.rM.WriteRouteToRegistry(routename, SelectedRoute, false, Program.UseMF);
                    else
                        Program.RemM.SendToMF(SelectedRoute, routename, true, Program.RemM.GetConnectionSettings(tabControl1.SelectedTab.AccessibleDescription));
                    // The log entry is sent before the collection is updated and the grid is
                    // redrawn.
                    ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 2, "Изменен маршрут с именем " + routename);
                    Program.PCRouteCollection[id] = SelectedRoute;
                    // The grids are redrawn so the pasted values appear right away.
                    ShowData(Program.UseMF);
                }
                else
                    MessageBox.Show("Типы скопированного содержимого и текущего маршрута не совпадают! Скопированные параметры можно вставить только в маршрут с типом " + GetRouteType(Program.buffer).ToString() + "!");
            }
        }

        /// <summary>
        /// Возвращает тип маршрута
        /// </summary>
        /// <param name="p"></param>
        public int GetRouteType(Object p)
        {
            // The type code is found in one of two ways. A PCUnknownTP stores its code in the
            // TransferType property. Any other type takes the routeType field of its first
            // RouteType attribute. For example, a class marked with a RouteType attribute whose
            // routeType is 2 returns 2. A class with no such attribute returns -1, which the paste
            // handler treats as not pasteable.
            Object[] attrs = p.GetType().GetCustomAttributes(false);
            // This is an exact type match, so a class derived from PCUnknownTP goes through the
            // attribute search instead.
            if (p.GetType().Equals(typeof(PCUnknownTP)))
                return Convert.ToInt32(p.GetType().GetProperty("TransferType").GetValue(p, null));
            else
            {
                foreach (Attribute attr in attrs)
                {
                    if (attr is RouteType)
                    {
                        return Convert.ToInt32(attr.GetType().GetField("routeType").GetValue(attr));
                    }
                }
            }
            // No RouteType attribute was found on a type that is not PCUnknownTP.
            return -1;
        }
         
        /// <summary>
        /// Save button. It saves in the mode the program is currently running in, mainframe or
        /// local.
        /// </summary>
        private void button_SaveRouteSettings_Click(object sender, EventArgs e)
        {
            if(Program.UseMF)
                SaveRoute(true);            
            else
                SaveRoute(false);
        }

        /// <summary>
        /// Saves the input controls into the selected route. The route is found, a local active
        /// connection route is detached, the inputs are collected and assigned by reflection, the
        /// route is written, and the flags and buttons are reset. Validation messages come from the
        /// input helpers. Write and reflection failures are reported in the catch block.
        /// </summary>
        private void SaveRoute(bool mf)
        {
            bool isConnectRoute = false;
            // Set only after the route has been written, so the catch block can tell an error
            // after the write from an error before it.
            bool saved = false;
            Object myroute = null;
            try
            {
                 // In mainframe mode the route is found by name alone, at the first match in the
                 // collection. Locally both name and type must match.
                 if (mf == true)
                     myroute = GetRouteBySelection(Program.RouteName);                 
                 else               
                     myroute = GetRouteBySelection(Program.RouteName, Program.RouteType);                 
                 // The connection check runs only for a local route of type 2 whose name starts
                 // with Remote_RouteTable, compared without regard to case, and that the registry
                 // marks as the active connection. Changing that route requires breaking the
                 // connection first.
                 if (GetRouteType(myroute) == 2 && Program.RouteName.StartsWith("Remote_RouteTable", StringComparison.OrdinalIgnoreCase) && mf == false && RegistryManager.IsConnectionRoute(RegistryManager.Is64bitSystem(), Program.RouteName))
                 {
                     MessageBoxButtons btns = MessageBoxButtons.YesNo;
                     DialogResult res = MessageBox.Show("Вы пытаетесь изменить маршрут активного подключения " + Program.RouteName + ". Текущее подключение будет прервано и установится новое. Продолжить?", "Изменения маршрута подключения", btns);
                     if (res == DialogResult.Yes)
                     {
                         // The connection is detached using the row selected in dataGridView1. The
                         // flag set below makes the finally block attach it again, whatever
                         // happens next.
                         UnsetConnectionRoute(myroute, dataGridView1.SelectedRows[0].Index, false);
                         toolStripMenuItem8.Visible = false;
                         isConnectRoute = true;
                     }
                     else
                     {
                         // Declining leaves before anything is detached, so the finally block has
                         // nothing to restore.
                         return;
                     }                                          
                 }
                List<string> names = new List<string>();
                 Dictionary<string, Object> paramlist = new Dictionary<string, Object>();
                 // A non-zero result means a helper rejected an input and has already shown its
                 // own message. Nothing is written, and the dirty flag stays set.
                 if (RecoverParamInputValues(paramlist, Program.RouteType, names) == 0)
                 {
                     // For type 3 in mainframe mode, the route is rebuilt as a PCRegTP from the
                     // Name, Path and RemCall of the PCUndefTP it was loaded as. NodeID is taken
                     // out of the inputs, so it is not assigned on this path.
                     if (Program.RouteType == 3 && mf == true)
                     {
                         myroute = new PCRegTP(((PCUndefTP)myroute).Name, ((PCUndefTP)myroute).Path, ((PCUndefTP)myroute).RemCall, "");
                         if (names.Contains("NodeID"))
                         {
                             names.Remove("NodeID");
                             paramlist.Remove("NodeID");
                         }
                     }
                     else if (Program.RouteType == 0 && mf != false && myroute is PCRegTP)
                     {
                         myroute = new PCUndefTP(((PCRegTP)myroute).Name, ((PCRegTP)myroute).Path, ((PCRegTP)myroute).RemCall);
                     }
                    // Each collected value is assigned to the property of the same name. A name
                    // with no matching property makes GetProperty return null, and the resulting
                    // exception goes to the generic error branch.
                    for (int i = 0; i < paramlist.Count; ++i)
                    {
                        myroute.GetType().GetProperty(names[i]).SetValue(myroute, paramlist[names[i]], null);
                    }
                    // Locally, a type 3 route also gets its node entry in UndeclaredParams updated
                    // to the new NodeID before it is written.
                    if (Program.RouteType == 3 && mf == false)
                        AdditionalParamsCorrection(myroute, ((PCRegTP)myroute).Path);                    

                    // Locally the route is written under Program.RouteName. In mainframe mode it
                    // is sent under the route's own Name, read by reflection.
                    if (!Program.UseMF)
                        Program.rM.WriteRouteToRegistry(Program.RouteName, myroute, false, Program.UseMF);
                    else
                        Program.RemM.SendToMF(myroute, myroute.GetType().GetProperty("Name").GetValue(myroute, null).ToString(), true, Program.RemM.GetConnectionSettings(tabControl1.SelectedTab.AccessibleDescription));
                    saved = true;
                    changed = false;
                    // The grid is redrawn after the dirty flag is cleared. Any
                    // NullReferenceException from here on is handled as a completed save, because
                    // saved is already true.
                    ShowData(mf);
                    // The name for the log comes from the selected row of the mode's own grid:
                    // dataGridView2 for the mainframe and dataGridView1 locally. The matching save
                    // button is also disabled.
                    if (Program.UseMF)
                    {
                        button13.Enabled = false;
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 2, "Изменен маршрут с именем " + dataGridView2.SelectedRows[0].Cells[0].Value.ToString());
                    }
                    else
                    {
                        button_SaveRouteSettings.Enabled = false;
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 2, "Изменен маршрут с именем " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // A NullReferenceException after the route was written is treated as a completed
                // save: the change is logged and the dirty flags are cleared without any error
                // message. Before the write it is reported like any other failure below.
                if (ex is NullReferenceException && saved)
                {
                    // Logs the completed save in the same way as the normal path. Both save
                    // buttons are disabled here, not only the one for the current mode.
                    if (Program.UseMF)
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 2, "Изменен маршрут с именем " + dataGridView2.SelectedRows[0].Cells[0].Value.ToString());
                    else
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 2, "Изменен маршрут с именем " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    changed = false;
                    button13.Enabled = false;
                    button_SaveRouteSettings.Enabled = false;
                    return;
                }
                else if (ex is IOException)
                {                    
                    // An IOException here is reported as a route path where NodeID cannot be
                    // written.
                    ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xe8520009, "Некорректный путь маршрута", "Запись значения NodeID по данному пути невозможна");
                    ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xe8520009, "Некорректный путь маршрута. Не удалось записать значение NodeID для маршрута " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    return;
                }
                else if (ex is UnauthorizedAccessException)
                {
                    // An access-rights failure is reported as missing write permission on the
                    // route's branch.
                    ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xe852000a, "Отсутствуют права на запись", "Недостаточно прав для записи параметров в ветку пути");
                    ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xe852000a, "Нет прав на ветку пути маршрута " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    return;
                }
                else
                {
                    // Any other failure, including reflection errors and a NullReferenceException
                    // thrown before the write, is reported as input values that could not be
                    // saved. The route name is taken from the mode's own grid.
                    ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xe852000b, "Ошибка сохранения параметров маршрута", "Введенные значения некорректны, их не удалось сохранить");
                    if (!Program.UseMF)
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xe852000b, "Ошибка сохранения параметров маршрута. Не удалось изменить параметры для маршрута " + dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    else
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xe852000b, "Ошибка сохранения параметров маршрута. Не удалось изменить параметры для маршрута " + dataGridView2.SelectedRows[0].Cells[0].Value.ToString());
                }
            }
            finally
            {
                // The connection route detached above is attached again after the save, and also
                // when the input is refused or the save fails, so the connection is not left broken.
                if (isConnectRoute == true)
                    SetConnectionRoute(myroute);
            }
        }

        /// <summary>
        /// Выполняет дополнительные корректировки саморегистрирующихся маршрутов, в данный момент, перенос нодов в неописанные параметры маршрута
        /// при сохранении
        /// </summary>
        private static void AdditionalParamsCorrection(Object route, string nodeID)
        {
            // Takes the last backslash segment of the route's Path as the node name. If
            // UndeclaredParams has a key equal to it, compared without regard to case, that entry
            // is replaced with the route's current NodeID. For example, Path "Nodes\\N7" with an
            // existing "N7" entry ends up with "N7" set to the NodeID. The nodeID parameter is not
            // read.
            bool NodeIDFlag = false;
            string nodename = ((PCUndefTP)route).Path.Substring(((PCUndefTP)route).Path.LastIndexOf("\\") + 1);
                // With no undeclared-parameter dictionary, nothing is changed.
                if (((PCUndefTP)route).UndeclaredParams != null)
                {
                    foreach (KeyValuePair<string, Object> p in ((PCUndefTP)route).UndeclaredParams)
                    {
                        if (nodename.Equals(p.Key, StringComparison.OrdinalIgnoreCase))
                        {
                            ((PCUndefTP)route).UndeclaredParams.Remove(nodename);
                            NodeIDFlag = true;
                            // The loop stops right after Remove. Going on to enumerate a
                            // Dictionary that has just been changed would throw
                            // InvalidOperationException.
                            break;
                        }
                    }
                    // The entry is added again only if it existed. A route without a matching key
                    // does not gain a new entry.
                    if (NodeIDFlag)
                        ((PCUndefTP)route).UndeclaredParams.Add(nodename, ((PCRegTP)route).NodeID);
                }
        }

        /// <summary>
        /// Загружает параметры маршрута из полей ввода
        /// </summary>
        private int RecoverParamInputValues(Dictionary<String, Object> paramlist, int t, List<string> names)
        {
            // Fills paramlist and names from the controls of route type t. It returns 0 on success
            // and 1 on any rejection. The helpers show a message and rethrow, and this catch turns
            // that into 1. A duplicate key, for example, makes Dictionary.Add throw and also ends
            // in 1.
            try
            {
                // Description is collected only for local routes. The mainframe path never sets
                // it.
                if (!Program.UseMF)
                    GetValueFromTextBox(paramlist, this.textBox_RouteDescription, "Description",false, names);
                // Each case must add every key once at most. A second Add with the same name
                // throws, and the whole input is refused.
                switch (t)
                {
                    case RouteType.CommonExe:
                        GetValueFromTextBox(paramlist, this.Path0, "Path", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall0, "RemCall", names, false);
                        break;
                    // A Blksize entry follows the same rules as the lrecl check below. The limit
                    // includes 32000 itself: "32000" is accepted, while "32001" is rejected even
                    // though the message says "less than".
                    case RouteType.FileRouter:                    
                        GetValueFromTextBox(paramlist, this.Path1, "Path", false, names);
                        GetValueFromTextBox(paramlist, this.Recfm1, "recfm", false, names);
                        // An empty field leaves the parameter out, so the route keeps its current
                        // value. Values above 32000 are rejected, and so is any number too large
                        // for Int32 (OverflowException) or any text that is not a number.
                        if (!this.lrecl1.Text.Equals(""))
                        {
                            try
                            {
                                if (Convert.ToInt32(lrecl1.Text) <= 32000)
                                    GetValueFromTextBox(paramlist, this.lrecl1, "lrecl", true, names);
                                else
                                {
                                    MessageBox.Show("Lrecl должен быть меньше 32000!");
                                    return 1;
                                }                                
                            }
                            catch (OverflowException)
                            {
                                MessageBox.Show("Lrecl должен быть меньше 32000!");
                                return 1;
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Введено некорректное значение параметра lrecl! Это должно быть число, а не строка!");
                                return 1;
                            }
                        }
                        // An empty Blksize leaves the key out entirely, so the route keeps its
                        // current block size.
                        if (!this.Blksize1.Text.Equals(""))
                        {
                            try
                            {
                                if (Convert.ToInt32(Blksize1.Text) <= 32000)
                                    GetValueFromTextBox(paramlist, this.Blksize1, "Blksize", true, names);
                                else
                                {
                                    MessageBox.Show("Blksize должен быть меньше 32000!");
                                    return 1;
                                }                                    
                            }
                            catch (OverflowException)
                            {
                                MessageBox.Show("Blksize должен быть меньше 32000!");
                                return 1;
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Введено некорректное значение параметра Blksize! Это должно быть число, а не строка!");
                                return 1;
                            }
                        }                            
                        GetValueFromTextBox(paramlist, this.AddParams1, "AdditionalParams", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall1, "RemCall", names, false);
                        break;
                    case RouteType.MQSeriesTransportBL:
                        GetValueFromTextBox(paramlist, Path2, "Path", false, names);
                        GetValueFromComboBox(paramlist, this.MQSType2, "MQSType", true, names);
                        GetValueFromTextBox(paramlist, this.ConnectionName2, "ConnectionName", false, names);
                        GetValueFromTextBox(paramlist, this.QueueManager2, "QueueManager", false, names);
                        GetValueFromTextBox(paramlist, this.ChannelName2, "ChannelName", false, names);
                        GetValueFromTextBox(paramlist, this.PutQueue2, "PutQueue", false, names);
                        GetValueFromTextBox(paramlist, this.GetQueue2, "GetQueue", false, names);
                        // An empty WaitInterval is stored as 0, not null. This differs from other
                        // numeric fields, where an empty entry gives null.
                        if (!this.WaitInterval2.Text.Equals(""))
                            GetValueFromTextBox(paramlist, this.WaitInterval2, "WaitInterval", true, names);
                        else
                        {
                            paramlist.Add("WaitInterval", 0);
                            names.Add("WaitInterval");
                        }
                        GetValueFromTextBox(paramlist, this.Format2, "Format", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall2, "RemCall", names, false);
                        GetTransportType(paramlist, "MQTransportType", names);
                        // The code tables are integers. An empty field gives null, and non-numeric
                        // text is rejected by the text-box helper.
                        GetValueFromTextBox(paramlist, this.LocalCodeTable2, "LocalCodeTable", true, names);
                        GetValueFromTextBox(paramlist, this.RemoteCodeTable2, "RemoteCodeTable", true, names);
                        break;
                    case RouteType.RegistrableRouteTable:
                        GetValueFromCheckBox(paramlist, this.RemCall3, "RemCall", names, false);
                        GetValueFromTextBox(paramlist, this.Path3, "Path", false, names);
                        // NodeID is collected as text. In mainframe mode SaveRoute removes it
                        // again.
                        GetValueFromTextBox(paramlist, this.NodeIDVal3, "NodeID", false, names);
                        break;
                    case RouteType.JournalRemote:
                        GetValueFromTextBox(paramlist, this.Path4, "Path", false, names);
                        GetValueFromTextBox(paramlist, this.WaitInterval4, "WaitInterval", true, names);
                        GetValueFromCheckBox(paramlist, this.RemCall4, "RemCall", names, false);
                        break;
                    case RouteType.MFTFReceiveDataset:
                        GetValueFromTextBox(paramlist, this.DatasetName, "DatasetName", false, names);
                        GetValueFromTextBox(paramlist, this.Volser5, "Volser", false, names);
                        GetValueFromTextBox(paramlist, this.Recfm5, "Recfm", false, names);
                        // The limit here is ushort.MaxValue, 65535, and it includes that value.
                        // For example, "65535" is accepted and "65536" is rejected. An empty field
                        // leaves Lrecl out.
                        if (!this.Lrecl5.Text.Equals(""))
                        {
                            try
                            {
                                if (Convert.ToInt32(Lrecl5.Text) <= ushort.MaxValue)
                                    GetValueFromTextBox(paramlist, this.Lrecl5, "Lrecl", true, names);
                                else
                                {
                                    MessageBox.Show("Lrecl должен быть меньше 65535!");
                                    return 1;
                                }                                    
                            }
                            catch (OverflowException)
                            {
                                MessageBox.Show("Lrecl должен быть меньше 65535!");
                                return 1;
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Введено некорректное значение параметра Lrecl! Это должно быть число, а не строка!");
                                return 1;
                            }
                        }
                        // Blksize for this type uses the same 65535 limit and the same empty-field
                        // rule as Lrecl above.
                        if (!this.Blksize5.Text.Equals(""))
                        {
                            try
                            {
                                if (Convert.ToInt32(Blksize5.Text) <= ushort.MaxValue)
                                    GetValueFromTextBox(paramlist, this.Blksize5, "Blksize", true, names);
                                else
                                {
                                    MessageBox.Show("Blksize должен быть меньше 65535!");
                                    return 1;
                                }                                    
                            }
                            catch (OverflowException)
                            {
                                MessageBox.Show("Blksize должен быть меньше 65535!");
                                return 1;
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Введено некорректное значение параметра Blksize! Это должно быть число, а не строка!");
                                return 1;
                            }
                        }
                        GetValueFromTextBox(paramlist, this.Primary5, "PrimaryUnitCount", true, names);
                        GetValueFromTextBox(paramlist, this.Secondary5, "SecondaryUnitCount", true, names);
                        GetValueFromTextBox(paramlist, this.AdditionalParams5, "AdditionalParams", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall5, "RemCall", names, false);
                        // The allocation unit is 1 when cyl is checked and 0 otherwise, so Alcunit
                        // is always present for this type.
                        if (cyl.Checked == true)
                        {
                            paramlist.Add("Alcunit", 1);
                            names.Add("Alcunit");
                        }
                        else
                        {
                            paramlist.Add("Alcunit", 0);
                            names.Add("Alcunit");
                        }
                        break;
                    case RouteType.XMLModelTransportation:
                        GetValueFromTextBox(paramlist, this.Path16, "Path", false, names);
                        GetValueFromTextBox(paramlist, this.DllName16, "DllName", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall16, "RemCall", names, false);
                        break;
                    case RouteType.ApplicationLogRouter:
                        GetValueFromTextBox(paramlist, this.Dllname2053, "DllName", false, names);
                        GetValueFromCheckBox(paramlist, this.LogEvents2053, "LogEvents", names, false);
                        GetValueFromTextBox(paramlist, this.LogName2053, "LogName", false, names);
                        GetValueFromCheckBox(paramlist, this.ShowMessages2053, "ShowMessages", names, false);
                        GetValueFromCheckBox(paramlist, this.AllowSounds, "PlaySound", names, false);
                        GetValueFromTextBox(paramlist, this.StartSound, "StartSound", false, names);
                        GetValueFromTextBox(paramlist, this.StopSound, "StopSound", false, names);
                        GetValueFromTextBox(paramlist, this.NotificationSound, "NotificationSound", false, names);
                        GetValueFromTextBox(paramlist, this.WarningSound, "WarningSound", false, names);
                        GetValueFromTextBox(paramlist, this.ErrorSound, "ErrorSound", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall2053, "RemCall", names, false);
                        break;
                    case RouteType.WinCryptFilesProcessing:
                        // DllName is added straight from the text box without the helper. An empty
                        // text therefore becomes an empty string.
                        paramlist.Add("DllName", this.DllName2054.Text);
                        names.Add("DllName");
                        GetKeyUnitType(paramlist, Carrier2054, names);
                        // The order of this list sets the bit for each box in GetOptionsValue:
                        // FormatIn 0x01, FormatOut 0x02, SignIn 0x04, SignOut 0x08.
                        List<CheckBox> ch = new List<CheckBox>();
                        ch.Add(this.FormatIn);
                        ch.Add(this.FormatOut);
                        ch.Add(this.SignIn);
                        ch.Add(this.SignOut);
                        GetOptionsValue(paramlist, ch, names);
                        if (!Program.UseMF)
                        {
                            // These combo boxes are read as their selected items. If a box has no
                            // selection, SelectedItem is null and the helper throws. The catch
                            // then returns 1.
                            GetValueFromComboBox(paramlist, ArchiveIn, "ArchiveIn", false, names);
                            GetValueFromComboBox(paramlist, ArchiveOut, "ArchiveOut", false, names);
                            GetValueFromComboBox(paramlist, Trash, "Trash", false, names);
                            GetValueFromComboBox(paramlist, Path2054, "Path", false, names);
                            // Each chosen folder is stored as ":" and the route name. For "Отключено"
                            // (disabled) the combo-box helper stores null, which removes the value.
                            foreach (string folder in new string[] { "ArchiveIn", "ArchiveOut", "Trash", "Path" })
                                if (paramlist[folder] != null) paramlist[folder] = ":" + paramlist[folder];
                        }
                        else
                        {
                            // On the mainframe each folder value is prefixed with ":" as well, and
                            // "Отключено" (disabled) becomes an empty string.
                            if (ArchiveIn.Text != "Отключено")
                                paramlist.Add("ArchiveIn", ":" + ArchiveIn.Text);
                            else paramlist.Add("ArchiveIn", "");
                            // Each folder name is added to names right after its value, which
                            // keeps names and paramlist in the same order.
                            names.Add("ArchiveIn");
                            if (ArchiveOut.Text != "Отключено")
                                paramlist.Add("ArchiveOut", ":" + ArchiveOut.Text);
                            else paramlist.Add("ArchiveOut", "");
                            names.Add("ArchiveOut");
                            if (Trash.Text != "Отключено")
                                paramlist.Add("Trash", ":" + Trash.Text);
                            else paramlist.Add("Trash", "");
                            names.Add("Trash");
                            if (Path2054.Text != "Отключено")
                                paramlist.Add("Path", ":" + Path2054.Text);
                            else paramlist.Add("Path", "");
                            names.Add("Path");
                        }
                        GetValueFromCheckBox(paramlist, this.RemCall2054, "RemCall", names, false);
                        break;
                    case RouteType.WinCryptFilesProcessing2:
                        GetValueFromTextBox(paramlist, Path2055, "Path", false, names);
                        GetValueFromTextBox(paramlist, DllName2055, "DllName", false, names);
                        // Options comes from GetCryptOptions, not from the checkbox helper used
                        // for type WinCryptFilesProcessing.
                        names.Add("Options");
                        paramlist.Add("Options", GetCryptOptions());
                        GetValueFromCheckBox(paramlist, RemCall2055, "RemCall", names, false);
                        break;
                    case RouteType.WinGirFilesProcessing:
                        GetValueFromTextBox(paramlist, DllName2058, "DllName", false, names);
                        GetValueFromCheckBox(paramlist, RemCall2058, "RemCall", names, false);
                        break;
                    case RouteType.DB2QueryEachColumn:
                        GetValueFromTextBox(paramlist, this.Dllname2064, "DllName", false, names);
                        GetValueFromTextBox(paramlist, this.SubsysName2064, "SubsysName", false, names);
                        GetValueFromTextBox(paramlist, this.SchemaName2064, "SchemaName", false, names);
                        GetValueFromTextBox(paramlist, this.PlanName2064, "PlanName", false, names);
                        GetValueFromCheckBox(paramlist, this.RemCall2064, "RemCall", names, false);
                        break;
                    case RouteType.SQLServerInput:
                        GetValueFromTextBox(paramlist, Dll2097, "DllName", false, names);
                        GetValueFromTextBox(paramlist, LocalDb2097, "LocalSubsysName", false, names);
                        GetValueFromTextBox(paramlist, RemoteDB2097, "RemoteSubsysName", false, names);
                        GetValueFromTextBox(paramlist, SchemaName2097, "SchemaName", false, names);
                        GetValueFromTextBox(paramlist, PlanName2097, "PlanName", false, names);
                        GetValueFromCheckBox(paramlist, RemCall2097, "RemCall", names, false);
                        break;
                    // A type with no case of its own collects only DllName and RemCall.
                    default:
                        GetValueFromTextBox(paramlist, DllName999, "DllName", false, names);
                        GetValueFromCheckBox(paramlist, RemCall999, "RemCall", names, false);
                        break;
                }
                return 0;
            }
            catch
            {                
                return 1;
            }
        }
       
        /// <summary>
        /// Получает тип ключевых носителей из комбобокса Carrier2054
        /// </summary>
        private void GetValueFromCarrierType(Dictionary<string, Object> paramlist, ComboBox Carrier2054, List<string> names)
        {
            // Maps the selected carrier index to a key unit type: index 0 gives 4, 1 gives 8 and 2
            // gives 16. Any other index, including -1 when nothing is selected, leaves 0.
            int UnitType = 0;
                        switch (Carrier2054.SelectedIndex)
                        {
                            case 0:
                                UnitType = 4;
                                break;
                            case 1:
                                UnitType = 8;
                                break;
                            case 2:
                                UnitType = 16;
                                break;
                        }                    
            names.Add("KeyUnitType");
            paramlist.Add("KeyUnitType", UnitType);
        }

        /// <summary>
        /// Получает значение параметра Options
        /// </summary>
        private void GetOptionsValue(Dictionary<string, Object> paramlist, List<CheckBox> checks, List<string> names)
        {
            // Sums one bit per checked box in list order. For example, FormatIn and SignIn checked
            // give 0x01 + 0x04 = 5. The list must have at least four items.
            int par = 0;
            if (checks[0].Checked == true)
                par += 0x01;
            if (checks[1].Checked == true)
                par += 0x02;
            if (checks[2].Checked == true)
                par += 0x04;
            if (checks[3].Checked == true)
                par += 0x08;
            names.Add("Options");
            paramlist.Add("Options", par);
        }

        /// <summary>
        /// Получает значение флажка CheckBox 
        /// </summary>
        private void GetValueFromCheckBox(Dictionary<String, Object> pars, CheckBox ch, string paramname, List<string> names, bool isboolean)
        {
            // The value is true or false when isboolean is set, and the integer 1 or 0 otherwise.
            // Every call in this file passes false, so RemCall and the other flags are stored as
            // integers.
            try
            {
                if (isboolean == true)
                {
                    if (ch.Checked == true)
                    {
                        pars.Add(paramname, true);
                        names.Add(paramname);
                    }
                    else
                    {
                        pars.Add(paramname, false);
                        names.Add(paramname);
                    }
                }
                else
                {
                    if (ch.Checked == true)
                    {
                        pars.Add(paramname, 1);
                        names.Add(paramname);
                    }
                    else
                    {
                        pars.Add(paramname, 0);
                        names.Add(paramname);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only format and overflow errors are shown and rethrown to
                // RecoverParamInputValues.
                if (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("Введено некорректное значение параметра " + paramname + "!");
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Получает значение из комп бокса
        /// </summary>
        private void GetValueFromComboBox(Dictionary<String, Object> pars, ComboBox cb, string paramname, bool isintval, List<string> names)
        {
            // With isintval the value is the selected index, -1 when nothing is selected.
            // Otherwise it is the selected item object itself. "Отключено" is stored as null, and
            // a missing selection throws on ToString.
            if (isintval == true)
            {
                pars.Add(paramname, cb.SelectedIndex);
                names.Add(paramname);
            }
            else
            {
                if (cb.SelectedItem.ToString() == "Отключено")
                    pars.Add(paramname, null);
                else
                    pars.Add(paramname, cb.SelectedItem);
                names.Add(paramname);
            }
        }

        /// <summary>
        /// Получает значение параметра из текстбокса
        /// </summary>
        private void GetValueFromTextBox(Dictionary<String, Object> pars, TextBox tB, string paramname, bool intval, List<string> names)
        {
            // Text fields are stored as they are, including an empty string. Integer fields store
            // null for an empty box and the Convert.ToInt32 result otherwise. For example, "12a"
            // throws FormatException and "3000000000" throws OverflowException. Each of these
            // shows a message and rethrows, so the caller returns 1.
            try
            {
                if (intval == false)
                {
                    pars.Add(paramname, tB.Text);
                    names.Add(paramname);
                }
                else
                {
                    if (tB.Text.Equals(""))
                        pars.Add(paramname, null);
                    else
                        pars.Add(paramname, Convert.ToInt32(tB.Text));
                    names.Add(paramname);
                }
            }
            catch (Exception ex)
            {
                if (ex is FormatException)
                {
                    MessageBox.Show("Введено некорректное значение параметра " + paramname + "! Это должно быть число, а не строка!");
                    throw ex;
                }
                else if (ex is OverflowException)
                {
                    MessageBox.Show("Вы указали слишком большое значение для параметра " + paramname + "!");
                    throw ex;
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Получает значение параметра из текстбокса с ограничением длины строки
        /// </summary>
        private void GetValueFromTextBox(Dictionary<String, Object> pars, TextBox tB, string paramname, bool intval, List<string> names, int size)
        {
            // The length check runs before any conversion. Text longer than size shows a message
            // and throws a plain Exception, which ends RecoverParamInputValues with 1.
            if (tB.Text.Length > size)
            {
                MessageBox.Show("Слишком большая длина строки в параметре " + paramname + ". Проверьте введённые вами данные");
                throw new Exception("Слишком большая длина строки в параметре " + paramname + ". Проверьте введённые вами данные");
            }
            try
            {
                // The value is stored only for integer fields: null for an empty box, otherwise
                // the converted number. The conversion errors are reported as in the overload
                // without a size.
                if (intval == true)
                {
                    if (tB.Text.Equals(""))
                        pars.Add(paramname, null);
                    else
                        pars.Add(paramname, Convert.ToInt32(tB.Text));
                    names.Add(paramname);
                }
            }
            catch (Exception ex)
            {
                if (ex is FormatException)
                {
                    MessageBox.Show("Введено некорректное значение параметра " + paramname + "! Это должно быть число, а не строка!");
                    throw ex;
                }
                else if (ex is OverflowException)
                {
                    MessageBox.Show("Вы указали слишком большое значение для параметра " + paramname + "!");
                    throw ex;
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Save menu command. It saves in the current mode, just as the save button does.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SaveRoute(Program.UseMF);
        }

        /// <summary>
        /// Returns the first route whose Name, after its last backslash, equals name exactly (the
        /// comparison is case-sensitive) and whose type code equals t. It returns null when none
        /// match. For example, name "Remote_RouteTable1" with t = 2 matches Name
        /// "Routes\\Remote_RouteTable1" on a type 2 route.
        /// </summary>
        public Object GetRouteBySelection(string name, int t)
        {
            
            foreach (Object o in Program.PCRouteCollection)
            {
                string currname = o.GetType().GetProperty("Name").GetValue(o, null).ToString();
                string path = currname.Substring(currname.LastIndexOf("\\") + 1);
                // The type is read from the first custom attribute of the class. The code expects
                // that attribute to have a routeType field.
                Object type = o.GetType().GetCustomAttributes(false)[0].GetType().GetField("routeType").GetValue(o.GetType().GetCustomAttributes(false)[0]);
                int RouteType;
                // PCUnknownTP is recognised by its simple type name, and its type code comes from
                // TransferType rather than from the attribute.
                if (o.GetType().Name.Equals("PCUnknownTP"))
                    RouteType = Convert.ToInt32(o.GetType().GetProperty("TransferType").GetValue(o, null));
                else
                    RouteType = Convert.ToInt32(type);
                if (path.Equals(name) && RouteType == t)
                {
                    return o;
                }                
            }           
            return null;
        }
        /// <summary>
        /// Same search by name alone. When routes of different types share a short name, the one
        /// earlier in the collection is returned.
        /// </summary>
        public Object GetRouteBySelection(string name)
        {
            
            foreach (Object o in Program.PCRouteCollection)
            {
                string currname = o.GetType().GetProperty("Name").GetValue(o, null).ToString();
                string path = currname.Substring(currname.LastIndexOf("\\") + 1);
                if (path.Equals(name))
                {
                    return o;
                }
            }            
            return null;
        }

        /// <summary>
        /// Delete menu command.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DeleteRoute();
        }        

        /// <summary>
        /// Получает тип транспотра для маршрутизатора
        /// </summary>
        private byte[] GetRouterTransportType()
        {
            // Builds a 4-byte transport-type value. Byte 0 is the selected MQ transport index, and
            // Convert.ToByte throws when nothing is selected (index -1). Bytes 1 and 2 stay 0.
            // Byte 3 takes one code only, with Zip over Crypt over Auth. It is 0 when none of the
            // three is checked.
            byte[] arr = new byte[4];
            //явно указываем тип операции MQ
            arr[0] = Convert.ToByte(RMQTransportType.SelectedIndex);
            //запись последнего байта
            if (RZip.Checked == true)
                arr[3] = 0xE0;
            else if (RCrypt.Checked == true)
                arr[3] = 0xC0;
            else if (RAuth.Checked == true)
                arr[3] = 0x80;
            return arr;
        }

        /// <summary>
        /// Add-route command. Like copy, it first offers to save unsaved edits of the current
        /// route, then creates the new route in the current mode.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (changed == true)
            {
                MessageBoxButtons btns = MessageBoxButtons.YesNo;
                DialogResult res = MessageBox.Show("Имеются несохраненные изменения в маршруте " + Program.RouteName + ". Желаете их сохранить?", "Несохраненные изменения", btns);
                if (res == DialogResult.Yes)
                {
                    SaveRoute(Program.UseMF);
                    ShowData(Program.UseMF);
                }
            }
            AddRoute(Program.UseMF);
        }

        /// <summary>
        /// Shows a .wav file dialog. On OK the chosen path goes into the given text box and the
        /// route is marked as changed. On Cancel nothing is modified.
        /// </summary>
        private void SetSoundFile(TextBox tb)
        {
            SoundDialog.Filter = "Файлы звуков|*.wav";
            SoundDialog.Title = "Выберите файл wav";
            if (SoundDialog.ShowDialog() == DialogResult.OK)
            {
                tb.Text = SoundDialog.FileName;
                changed = true;
            }
        }

        /// <summary>
        /// Picks the warning sound file.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            SetSoundFile(WarningSound);
        }

        /// <summary>
        /// Picks the error sound file.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            SetSoundFile(ErrorSound);
        }

        /// <summary>
        /// Picks the start sound file.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            SetSoundFile(StartSound);
        }

        /// <summary>
        /// Picks the stop sound file.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            SetSoundFile(StopSound);
        }

        /// <summary>
        /// Picks the notification sound file.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            SetSoundFile(NotificationSound);
        }
    }
}
