/*
 * Provides the dialog that names a route and picks its numeric type, then creates, retypes or
 * duplicates that route and stores it either in the Windows registry through Program.rM or on the
 * mainframe through Program.RemM. The constructor fills the type drop-down from
 * TPConstants.TypesEnum or MFTypesEnum and sets up one of three modes. The name box, the type box
 * and the drop-down keep each other and the OK button in step through their change handlers. On
 * OK, button2_Click builds a fresh route object with CreateNewRoute, which finds the template
 * class whose RouteType attribute carries the number, and falls back to PCUnknownTP when none
 * does. It then updates the shared Program.PCRouteCollection and the parent form's grid at the
 * same index, sorts both by name, and reselects the new row, reading and writing
 * Program.RouteName, Program.RouteType and Program.buffer as shared state along the way.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;


namespace TransportParam_2_0
{
     /// <summary>
     /// Marks a route class with its numeric type. CreateNewRoute reads the public field routeType
     /// of this attribute through reflection by that exact name, so renaming the field breaks
     /// template lookup.
     /// </summary>
     [AttributeUsage(AttributeTargets.Class)]
     public class RouteType : Attribute
     {
        /// <summary>
        /// Defaults to -1 when the parameterless constructor is used. CreateNewRoute compares it,
        /// as an int, with the requested type number.
        /// </summary>
        public int routeType=-1;
        public RouteType(int rt){routeType = rt;}
        public RouteType(){}

        /// <summary>
        /// Each of these numbers also appears as the prefix before the first space of an item in
        /// TPConstants.TypesEnum or MFTypesEnum; for example, 2053 matches the item starting "2053
        /// - ".
        /// </summary>
        public const int CommonExe = 0;
        public const int FileRouter = 1;
        public const int MQSeriesTransportBL = 2;
        public const int RegistrableRouteTable = 3;
        public const int JournalRemote = 4;
        public const int MFTFReceiveDataset = 5;
        /// <summary>
        /// Apart from 5, numbers up to 15 have no named constant here. When creating or retyping,
        /// button2_Click refuses 5 through 15 for PC routes and allows them only on the mainframe.
        /// </summary>
        public const int XMLModelTransportation = 16;
        public const int ApplicationLogRouter = 2053;
        public const int WinCryptFilesProcessing = 2054;
        public const int WinCryptFilesProcessing2 = 2055;
        public const int WinGirFilesProcessing = 2058;
        /// <summary>
        /// 2064 and 2097 appear only in MFTypesEnum and are missing from the PC type list.
        /// </summary>
        public const int DB2QueryEachColumn = 2064;
        public const int SQLServerInput = 2097;
     }

     #region custom attributes

     /// <summary>
     /// Attribute carrying one boolean, IsMF, for classes and properties; it is false until set
     /// where the attribute is applied.
     /// </summary>
     [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
     public class MF : Attribute
     {
        private bool ct;
        public bool IsMF
        {
           get {return ct;}
           set {ct = value;}
        }

     }


     /// <summary>
     /// Attribute carrying one boolean, connected, for classes and properties; it is false until
     /// set where the attribute is applied.
     /// </summary>
     [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
     public class Connected : Attribute
     {
        private bool cu;
        public bool connected
        {
            get { return cu;}
            set { cu = value;}
        }


     }

     #endregion  //custom attributes
     

     //properties sorting in DataGridView

     public class RouteComparer : IComparer<object>
     {
        /// <summary>
        /// Orders two route objects by the string form of their public Name property, using the
        /// culture-sensitive string.CompareTo, so "ALPHA" sorts before "BETA". Each object must
        /// expose a readable Name that is not null, or the reflection chain throws.
        /// </summary>
        public int Compare(object a, object b)
        {
           return a.GetType().GetProperty("Name").GetValue(a,null).ToString().CompareTo(b.GetType().GetProperty("Name").GetValue(b, null).ToString());
        }
     }



     /// <summary>
     /// Dialog whose mode is fixed by the code passed to its constructor: 1 retypes the route named
     /// in Program.RouteName, 0 creates a new route, and any other value duplicates the selected
     /// route.
     /// </summary>
     public class SetRoute : Form
     {
        /// <summary>
        /// Mode selector kept from the constructor; button2_Click branches on 1, on 0, and on
        /// everything else.
        /// </summary>
        private int code;
        /// <summary>
        /// Owner form whose grids, tab control, ShowData and GetRouteBySelection this dialog uses
        /// directly.
        /// </summary>
        Form1 parentForm;
        /// <summary>
        /// Index of the clicked grid row. It serves as an index into both the grid and
        /// Program.PCRouteCollection, which are expected to hold the routes in the same order.
        /// </summary>
        private int position;

        public bool RetCode
        {
            get {return retcode;}
            set {retcode = value;}
        }

        private bool retcode=false;
        /// <summary>
        /// True when the mainframe list is in use. It switches the type list, the eight-character
        /// name limit, the stricter name rule, the target grid and the store, which becomes the
        /// mainframe instead of the registry.
        /// </summary>
        private bool mf=false;

        #region Код формы

        /// <summary>
        /// Stays null, because InitializeComponent adds nothing to it; Dispose checks for that
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox RouteTypeChoice;
        private System.Windows.Forms.TextBox RouteTypeText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetRoute));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.RouteTypeChoice = new System.Windows.Forms.ComboBox();
            this.RouteTypeText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Имя";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(60, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(374, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // RouteTypeChoice
            // 
            this.RouteTypeChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteTypeChoice.FormattingEnabled = true;
            this.RouteTypeChoice.Location = new System.Drawing.Point(130, 47);
            this.RouteTypeChoice.Name = "RouteTypeChoice";
            this.RouteTypeChoice.Size = new System.Drawing.Size(304, 21);
            this.RouteTypeChoice.TabIndex = 2;
            this.RouteTypeChoice.SelectedIndexChanged += new System.EventHandler(this.RouteTypeChoice_SelectedIndexChanged);
            // 
            // RouteTypeText
            // 
            this.RouteTypeText.Location = new System.Drawing.Point(60, 47);
            this.RouteTypeText.Name = "RouteTypeText";
            this.RouteTypeText.Size = new System.Drawing.Size(60, 20);
            this.RouteTypeText.TabIndex = 3;
            this.RouteTypeText.TextChanged += new System.EventHandler(this.RouteTypeText_TextChanged);
            this.RouteTypeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Тип";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(343, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 24);
            this.button1.TabIndex = 5;
            this.button1.Text = "Назад";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(249, 78);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "ОК";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SetRoute
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(444, 114);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RouteTypeText);
            this.Controls.Add(this.RouteTypeChoice);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetRoute";
            this.ShowInTaskbar = false;
            this.Text = "Введите имя и тип маршрута";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion


        /// <summary>
        /// Creates a form for naming new route without creating the route itself
        /// </summary>
        /// <param name="pf"> Link to parent form</param>
        /// <param name="code">0 for usual route, 1 for std route</param>
        /// <param name="pos">Clicked item position in DataGridView</param>
        /// <param name="useMF">Is MF chosen</param>
        public SetRoute(Form1 pf, int code, int pos, bool useMF)
        {
            // mf and code must be set before the switch below, whose assignments fire handlers
            // that read mf.
            mf = useMF;
            position = pos;
            this.code = code;
            this.parentForm = pf;
            InitializeComponent();
            this.Location = Cursor.Position;
            
            if(mf)
            {
                foreach(string s in TPConstants.MFTypesEnum)
                {
                    RouteTypeChoice.Items.Add(s);
                }
                // The limit applies only to typing and pasting. Text set from code, as in the
                // duplicate mode below, is not cut to eight characters.
                textBox1.MaxLength =8;

            }
            else
            {
                foreach(string s in TPConstants.TypesEnum)
                {
                    RouteTypeChoice.Items.Add(s);
                }
            }
            
            // The items must be loaded before this switch, because setting the type text or the
            // selected item fires handlers that look up and select drop-down entries.
            switch(code)
            {
                // Retype mode keeps the name fixed. Writing to RouteTypeText runs
                // RouteTypeText_TextChanged, which selects the matching drop-down item, or the
                // last catch-all entry for a number that is not in the list.
                case 1:
                {
                    textBox1.ReadOnly=true;
                    textBox1.Text = Program.RouteName;
                    RouteTypeText.Text = Program.RouteType.ToString();
                    break;
                }
                // Create mode selects the third item, which is type 2 in both lists. That fires
                // RouteTypeChoice_SelectedIndexChanged, which writes "2" into the type box; the
                // type box handler in turn runs the name check on the still-empty name.
                case 0:
                {
                    RouteTypeChoice.SelectedItem = RouteTypeChoice.Items[2];
                    button2.Enabled = false;
                    // OK starts disabled, since the name is still empty.
                    break;
                }
                // Any other code means duplication: the name is prefilled for editing, and the
                // type is locked to the source route's type.
                default:  //for duplicating
                {
                    textBox1.Text = Program.RouteName;
                    RouteTypeText.Text = Program.RouteType.ToString();
                    RouteTypeChoice.Enabled = false;
                    RouteTypeText.Enabled = false;
                    break;
                }
            }

        }


        /// <summary>
        /// Copies the number before the first space of the chosen item into the type box, so "2053
        /// - ..." gives "2053". The last item begins with a space, so its prefix would be empty;
        /// that item is skipped, and whatever number was typed stays in the box.
        /// </summary>
        private void RouteTypeChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(RouteTypeChoice.SelectedItem != RouteTypeChoice.Items[RouteTypeChoice.Items.Count-1])
                RouteTypeText.Text = RouteTypeChoice.SelectedItem.ToString().Substring(0,RouteTypeChoice.SelectedItem.ToString().IndexOf(' '));
            // Setting the type text runs its handler, which checks the name as well; an empty
            // name keeps OK disabled here too.
            if (textBox1.Text == "")
                button2.Enabled = false;
        }

        /// <summary>
        /// button1 also carries DialogResult Cancel and is the form's CancelButton, so Esc closes
        /// the dialog through this handler too.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        

        /// <summary>
        /// Acts on the mode in code and ends with Close() unless a branch returns first. Those
        /// early returns keep the dialog open so the user can correct the input.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            
            // Mainframe routes are listed in dataGridView2, PC routes in dataGridView1.
            DataGridView curDGV;
            if(mf)
                curDGV = parentForm.dataGridView2;
            else
                curDGV = parentForm.dataGridView1;
            
            
            // Retype asks for confirmation first, because the replacement object is built fresh by
            // CreateNewRoute and none of the old route's parameters are copied into it.
            if(code==1)
            {
                // Sentinel exception that the catch recognises by reference, not by type or
                // message, so the thrown object must be this same instance.
                Exception changeTypeErr = new Exception("Зарезервированный тип маршрута");
                
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;
                result = MessageBox.Show( "Изменение типа маршрута приведет к потере его старых данных. Продолжить?",
                 "Изменение типа маршрута",buttons,MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        // Each Convert.ToInt32 here throws FormatException for empty or
                        // non-numeric text and OverflowException beyond int range; the catch
                        // treats both as an invalid type.
                        if(Program.RouteType==Convert.ToInt32(RouteTypeText.Text))
                        {
                            MessageBox.Show("Данный маршрут уже имеет этот тип");
                            return;
                        }
                        // PC types 5 through 15 are refused, so 7 throws changeTypeErr; on the
                        // mainframe the same range is allowed.
                        if((Convert.ToInt32(RouteTypeText.Text)>=5) && (Convert.ToInt32(RouteTypeText.Text)<=15) && !mf) throw changeTypeErr;
                        // Numbers above 0xFFFF (65535) are treated like an int overflow, so 70000
                        // is rejected with the same message as an out-of-range value.
                        if (Convert.ToInt32(RouteTypeText.Text) > 0xFFFF) throw new OverflowException();
                        

                        object newRoute = CreateNewRoute(Convert.ToInt32(RouteTypeText.Text),textBox1.Text, RouteTypeText.Text);
                        
                        if (mf)
                        {
                            // For a mainframe type-2054 route, four properties are blanked on the
                            // fresh object before sending. The cast relies on CreateNewRoute
                            // returning a PCSignTP for 2054; any other type would raise
                            // InvalidCastException and reach the generic error branch.
                            if (Convert.ToInt32(RouteTypeText.Text) == 2054)
                            {
                                ((PCSignTP)newRoute).ArchiveIn = "";
                                ((PCSignTP)newRoute).ArchiveOut = "";
                                ((PCSignTP)newRoute).Trash = "";
                                ((PCSignTP)newRoute).Path = "";

                            }
                             // The mainframe connection settings are looked up by the
                             // AccessibleDescription of the parent form's selected tab, so the tab
                             // that is open decides which connection receives the route.
                             Program.RemM.SendToMF(newRoute, textBox1.Text, true, Program.RemM.GetConnectionSettings(this.parentForm.tabControl1.SelectedTab.AccessibleDescription));
                        }
                        else
                        {
                            
                            // The delete precedes the write. The confirmation above tells the user
                            // that the route's old data is lost. Should the write fail, the old
                            // route, which the list still shows, is written back.
                            Program.rM.DelRouteFromReg(textBox1.Text,mf);
                            try
                            {
                                Program.rM.WriteRouteToRegistry(textBox1.Text, newRoute, true, mf);
                            }
                            catch
                            {
                                Program.rM.WriteRouteToRegistry(textBox1.Text, Program.PCRouteCollection[position], true, mf);
                                throw;
                            }

                        }
                        
                        // The grid cell, the collection slot and Program.RouteType are updated
                        // only after the store succeeded; an exception skips all of them.
                        curDGV.Rows[position].Cells[1].Value = RouteTypeText.Text;
                        Program.PCRouteCollection[position] = newRoute;
                        Program.RouteType= Convert.ToInt32(RouteTypeText.Text);

                        this.parentForm.ShowData(mf);
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO,2u,"Тип маршрута "+textBox1.Text+" изменен");
                        
                        
                    }
                    catch (Exception ex)
                    {
                        // A bad or too large type shows a message and returns, leaving the dialog
                        // open, and the reserved range does the same with its own message. Any
                        // other error is shown and logged, and the dialog then closes.
                        if ((ex is FormatException)||(ex is OverflowException))
                        {
                            MessageBox.Show("Маршрут не может иметь такой тип!");
                            return;
                        }
                        else
                            if(ex == changeTypeErr)
                            {
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            else
                            {
                                ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE8520013u, "Ошибка изменения типа", "Невозможно изменить тип маршрута " + textBox1.Text + " так как " + ex.Message);
                                ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE8520013u, "Невозможно изменить тип маршрута " + textBox1.Text + " так как " + ex.Message);
                            }
                    }
                }
            }
            else
            if(code==0)
            {
                // Create mode uses two sentinel exceptions, which the catch tells apart by
                // reference.
                Exception typeErr = new Exception();
                Exception nameErr = new Exception();
                try
                {
                    if ((Convert.ToInt32(RouteTypeText.Text) >= 5) && (Convert.ToInt32(RouteTypeText.Text) <= 15) && !mf) throw typeErr;
                    if (Convert.ToInt32(RouteTypeText.Text) > 0xFFFF)
                        throw new OverflowException();

                    // Names are compared case-insensitively. For PC routes only the part after the
                    // last backslash of the stored name counts, so a stored "A\B\ROUTE1" clashes
                    // with "route1"; LastIndexOf returns -1 when there is no backslash, and then
                    // the whole name is used. The foreach casts each item to PCUndefTP.
                    foreach (PCUndefTP item in Program.PCRouteCollection)
                        if ((!mf && textBox1.Text.Equals(item.Name.Substring(item.Name.LastIndexOf(@"\") + 1), StringComparison.OrdinalIgnoreCase)) || 
                            (mf && textBox1.Text.Equals(item.Name, StringComparison.OrdinalIgnoreCase)))
                            throw nameErr;

                    object newRoute = CreateNewRoute(Convert.ToInt32(RouteTypeText.Text), textBox1.Text, RouteTypeText.Text);

                    
                    if (mf)
                    {
                        
                        if (Convert.ToInt32(RouteTypeText.Text) == 2054)
                        {
                            ((PCSignTP)newRoute).ArchiveIn = "";
                            ((PCSignTP)newRoute).ArchiveOut = "";
                            ((PCSignTP)newRoute).Trash = "";
                            ((PCSignTP)newRoute).Path = "";
                        }
                       
                        // When no template matched, Program.RouteType is set to the typed number
                        // before SendToMF is called.
                        if (newRoute.GetType().Equals(typeof(PCUnknownTP))) Program.RouteType = Convert.ToInt32(RouteTypeText.Text);
                        Program.RemM.SendToMF(newRoute, textBox1.Text, true, Program.RemM.GetConnectionSettings(this.parentForm.tabControl1.SelectedTab.AccessibleDescription));
                    }
                    else
                        Program.rM.WriteRouteToRegistry(textBox1.Text, newRoute, true, mf);

                    ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO,3u,"Маршрут с именем "+textBox1.Text+" создан");
                    
                    // The new entry goes right after the clicked row, or at position itself when
                    // the list is empty, so clicking row 3 inserts at 4. The grid and the
                    // collection get the same index, so they stay aligned until the sort.
                    if(Program.PCRouteCollection.Count == 0)
                        Program.PCRouteCollection.Insert(position, newRoute);
                    else
                        Program.PCRouteCollection.Insert(position+1, newRoute);
                    object[] row = new object[]{ textBox1.Text,RouteTypeText.Text};
                    if(curDGV.Rows.Count==0)
                        curDGV.Rows.Insert(position, row);
                    else
                        curDGV.Rows.Insert(position+1, row);

                    // Sorting by name moves the new row, so the insert index only has to be in
                    // range. The loop below finds the row again by name. The collection is sorted
                    // the same way: ShowData puts a mainframe route at its row's index.
                    curDGV.Sort(curDGV.Columns[0],System.ComponentModel.ListSortDirection.Ascending);
                    Program.PCRouteCollection.Sort(new RouteComparer());

                    if(mf)
                    {
                        // Mainframe names are kept upper-case and sorted; the list may be empty.
                        Program.RemM.MFRouteNames.Add(textBox1.Text.ToUpper());
                        Program.RemM.MFRouteNames.Sort();
                    }

                    // Finds the new row again by exact name after the sort, selects it, makes it
                    // the first displayed row, and sets Program.RouteType to the new route's type.
                    foreach(DataGridViewRow item in curDGV.Rows)
                        if(item.Cells[0].Value.ToString().Equals(textBox1.Text))
                        {
                            Program.RouteType =Convert.ToInt32(RouteTypeText.Text);
                            curDGV.Rows[item.Index].Selected = true;
                            curDGV.FirstDisplayedScrollingRowIndex = item.Index;
                            break;
                        }
                }
                catch(Exception ex)
                {
                    // A reserved type or a duplicate name keeps the dialog open. A non-numeric or
                    // too large type shows a message but then falls through to Close().
                    if(ex == typeErr)
                    {
                        MessageBox.Show("Маршруты с типом от 5 до 15 на ПК зарезервированы системой, поэтому их нельзя создавать! Укажите другой тип маршрута"); return;
                    }
                    if(ex == nameErr)
                    {
                        MessageBox.Show("Маршрут с таким именем уже есть! Укажите другое имя"); return;
                    }
                    if ((ex is FormatException)||(ex is OverflowException))
                        MessageBox.Show("Нельзя создать маршрут с таким типом!");
                    else
                    {
                        ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR,0xE8520014u,"Ошибка создания маршрута", "Не удалось создать маршрут по причине: "+ex.Message);
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR,0xE8520014u,"Не удалось создать маршрут по причине: "+ex.Message);
                    }
                }
            }
            else   //for duplicating
            {
               // Duplicate mode runs the same name check as create mode; the type stays locked to
               // the source route's type.
               Exception nameErr = new Exception();
                try
                {
                    
                    foreach (PCUndefTP item in Program.PCRouteCollection)
                        if ((!mf && textBox1.Text.Equals(item.Name.Substring(item.Name.LastIndexOf(@"\") + 1), StringComparison.OrdinalIgnoreCase)) || 
                            (mf && textBox1.Text.Equals(item.Name, StringComparison.OrdinalIgnoreCase)))
                            throw nameErr;

                    // Requires a selected row in the target grid; with none, indexing SelectedRows
                    // throws and the generic error branch runs. The old name is used only in the
                    // log line.
                    string oldName = curDGV.SelectedRows[0].Cells[0].Value.ToString();
                    

                    // For a mainframe type-3 route the lookup below is made with type 0.
                    // Program.RouteType is set back to the typed number once the new row is found
                    // after the sort.
                    if(RouteTypeText.Text=="3" && mf) Program.RouteType = 0;
                    // Program.buffer holds the source route fetched from the parent form. Its
                    // properties are copied below, and it is cleared only after success.
                    Program.buffer = parentForm.GetRouteBySelection(Program.RouteName, Program.RouteType);

                    if (Program.buffer == null)
                        MessageBox.Show("null!");

                    object newRoute; 
                    if(RouteTypeText.Text == "3" && mf)
                        newRoute = CreateNewRoute(3, textBox1.Text, "3");           
                    else
                        newRoute = CreateNewRoute (Convert.ToInt32(RouteTypeText.Text),textBox1.Text, RouteTypeText.Text);
                    
                    // A null UndeclaredParams is first replaced with an empty dictionary, so the
                    // copy below gives the new route a dictionary that the IsConnectionRoute check
                    // can query.
                    if (((PCUndefTP)Program.buffer).UndeclaredParams == null)
                        ((PCUndefTP)Program.buffer).UndeclaredParams = new Dictionary<string, object>();
                    
                    // Uses reflection to copy every public property of the source onto the
                    // property of the same name on the new object, Name included. The new type
                    // must have a settable property for each name, or the copy throws into the
                    // generic handler.
                    foreach(System.Reflection.PropertyInfo pi in Program.buffer.GetType().GetProperties())
                        newRoute.GetType().GetProperty(pi.Name).SetValue(newRoute, pi.GetValue(Program.buffer, null), null);
                    
                    // Name is overwritten after the copy, because the copy carried over the source
                    // route's name.
                    newRoute.GetType().GetProperty("Name").SetValue(newRoute,textBox1.Text,null);

                    if (!mf)
                    {
                        // A PC route of type 2 drops the IsConnectionRoute entry from the copied
                        // undeclared parameters, so the duplicate does not carry it.
                        if (Convert.ToInt32(RouteTypeText.Text) == 2&&((PCUndefTP)newRoute).UndeclaredParams.ContainsKey("IsConnectionRoute"))
                            ((PCUndefTP)newRoute).UndeclaredParams.Remove("IsConnectionRoute");
                    }

                    
                    if(mf)
                    {
                         if (newRoute.GetType().Equals(typeof(PCUnknownTP))) Program.RouteType = Convert.ToInt32(RouteTypeText.Text);
                        Program.RemM.SendToMF(newRoute, textBox1.Text, true, Program.RemM.GetConnectionSettings(this.parentForm.tabControl1.SelectedTab.AccessibleDescription));
                    }
                    else
                        Program.rM.WriteRouteToRegistry(textBox1.Text, newRoute, true, mf);
                    
                    // Inserts after the source row with no empty-list check, because duplication
                    // always starts from an existing row.
                    Program.PCRouteCollection.Insert(position+1,newRoute);
                    object[] row = {textBox1.Text, RouteTypeText.Text};
                    curDGV.Rows.Insert(position+1, row);                            //adding to list of create routes
                    
                    curDGV.Sort(curDGV.Columns[0],System.ComponentModel.ListSortDirection.Ascending);
                    Program.PCRouteCollection.Sort(new RouteComparer());
                    foreach(DataGridViewRow item in curDGV.Rows)
                        if(item.Cells[0].Value.ToString().Equals(textBox1.Text))
                        {
                            Program.RouteType = Convert.ToInt32(RouteTypeText.Text);
                            curDGV.Rows[item.Index].Selected = true;
                            curDGV.FirstDisplayedScrollingRowIndex = item.Index;
                            break;
                        }
                    // Cleared only on success; after a failure, Program.buffer still holds the
                    // source route.
                    Program.buffer = null;
                    ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 5u, "Создан дубликат маршрута " + oldName + " с именем " + textBox1.Text); 

                }
                catch (Exception ex)
                {
                    // A duplicate name shows a message, but here the dialog still closes, unlike
                    // in create mode.
                    if(ex == nameErr)
                    {
                        MessageBox.Show("Маршрут с таким именем уже существует!"); 
                    }
                    else
                    {
                    ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR,0xE8520015u,"Ошибка создания маршрута",
                        "Не удалось создать дубликат маршрута " + textBox1.Text+". Причина: "+ex.Message);
                    ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR,0xE8520015u,"Не удалось создать дубликат маршрута " + textBox1.Text);
                    }
                }
            }
            // Reached after every branch that did not return, including a No answer to the retype
            // confirmation.
            Close();
        }

        /// <param name="rt">Тип маршрута</param>
        /// <param name="newRouteName">Имя создаваемого маршрута</param>
        /// <param name="newRouteType">Переменная-костыль</param>
        internal static object CreateNewRoute(int rt, string newRouteName, string newRouteType)
        {
            // Returns a new instance of the first template class in TPConstants.RouteTemplates
            // whose own RouteType attribute (inherited ones are ignored) has routeType equal to
            // rt. The instance is built through the class's constructor that takes only the name,
            // and the template objects themselves are never returned.
            bool known = false;
            object[] constrParams = { newRouteName };
            Type[] tp = { typeof(string) };

            foreach (object item in TPConstants.RouteTemplates)
            {
                foreach (Attribute attr in item.GetType().GetCustomAttributes(false))
                    if (attr is RouteType && Convert.ToInt32(attr.GetType().GetField("routeType").GetValue(attr)) == rt)
                    {
                        known = true;
                        // Each template class needs a public constructor with a single string
                        // parameter; otherwise GetConstructor returns null and the Invoke call
                        // throws.
                        return item.GetType().GetConstructor(tp).Invoke(constrParams);
                    }
            }

            if (!known)
            {
                // With no match, a PCUnknownTP is made. newRouteType is parsed again here, so it
                // must hold the digits of rt, for example "3000" for rt 3000.
                PCUnknownTP res = new PCUnknownTP(newRouteName, Convert.ToInt32(newRouteType));
                foreach (Attribute attr in res.GetType().GetCustomAttributes(false))
                    if (attr is RouteType)
                    {
                        attr.GetType().GetField("routeType").SetValue(attr, rt);
                    }
                return res;
            }
            else
            {
                ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE8520016u, "Ошибка создания маршрута", "Не удалось создать маршрут из-за неизвестной его структуры");
                ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE8520016u, "Не удалось создать маршрут по причине отсутствия его шаблона");
            }

            return null;

        }


        /// <summary>
        /// Keeps OK and the drop-down in step with the typed number. An empty box disables OK;
        /// otherwise the name rule decides. The drop-down then selects the item whose number prefix
        /// equals the typed value, so "2054" selects the 2054 entry.
        /// </summary>
        private void RouteTypeText_TextChanged(object sender, EventArgs e)
        {
            bool resolved = false;
            // An empty type disables OK; otherwise the name decides, through its own handler.
            if (RouteTypeText.Text.Equals(""))
                button2.Enabled = false;
            else
                textBox1_TextChanged(textBox1, e);
            // A number missing from the list reaches the last item, whose empty prefix makes
            // Convert.ToInt32 throw FormatException; the catch then selects that catch-all item.
            // An empty or overflowing box ends up there as well.
            try
            {
                foreach (object it in RouteTypeChoice.Items)
                    if (Convert.ToInt32(it.ToString().Substring(0, it.ToString().IndexOf(' '))) == Convert.ToInt32(RouteTypeText.Text))
                    {
                        resolved = true;
                        RouteTypeChoice.SelectedItem = it;
                        break;
                    }
                if (!resolved)
                    RouteTypeChoice.SelectedItem = RouteTypeChoice.Items[RouteTypeChoice.Items.Count - 1];
            }
            catch
            {
                RouteTypeChoice.SelectedItem = RouteTypeChoice.Items[RouteTypeChoice.Items.Count - 1];
            }

            

        }

        /// <summary>
        /// Decides from the name alone whether OK is enabled, and any non-empty name passes on the
        /// PC. On the mainframe the name must not start with a digit and may hold only ASCII
        /// letters and digits, so "ROUTE1" passes while "1ROUTE" and "RT_1" do not.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if(textBox1.Text == "" || (new System.Text.RegularExpressions.Regex(@"(^\d+)|([^0-9a-zA-Z]+)").IsMatch(textBox1.Text)&& mf))
                button2.Enabled = false;
            else
                button2.Enabled = true;
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the type box; every other key
        /// press is swallowed by setting Handled. Text pasted from the clipboard does not pass
        /// through here, and the click handler's FormatException branch covers it.
        /// </summary>
        private void TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            e.Handled = true;
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            
        }
 
        
}

    
    /// <summary>
    /// Статический класс констант
    /// </summary>
     static class TPConstants
    {
        /// <summary>
        /// Категория сообщений для Журнала событий
        /// </summary>
        public const short CATEGORY = 852;
        /// <summary>
        /// Смещение блока параметров маршрута на форме
        /// </summary>
        public const int PARAM_CONTROLGROUP_DESIGN_LEFT_OFFSET = 5;
        /// <summary>
        /// Стандартное смещение блоков параметров сверху
        /// </summary>
        public const int PARAM_CONTROLGROUP_TOP_OFFSET = 75;
        /// <summary>
        /// Выбранный диспетчер транспорта
        /// </summary>
        public const string DDTBROUTER = "DD:TBROUTER";

        /// <summary>
        /// Набор типов маршрутов, возмоожных на ПК
        /// </summary>
        public static List<string> TypesEnum = new List<string>() 
             {"0 - Чтение/запись файла",
              "1 - Обмен данными через Personal Communications", 
              "2 - Обмен данными через MQ Series",
              "3 - Чтение/запись данных в реестр Windows", 
              "4 - Чтение/запись файлов в каталог",
              "16 - Сохранение в архив",
              "2053 - Обработка административных уведомлений", 
              "2054 - Вычисление/проверка подписи документов", 
              "2055 - Шифрование данных алгоритмами Windows", 
              "2058 - Регистрация каналов в модуле аутентификации", 
              " Другой тип"}; 

        /// <summary>
        /// Набор структур маршрутов
        /// </summary>
        public static List<object> RouteTemplates = new List<object>()
        {
            new PCUndefTP("TEMPLATE0"),
            new PCCommTP("TEMPLATE1"),
            new PCMQTransParam("TEMPLATE2"),
            new PCRegTP("TEMPLATE3"),
            new PCDirTP("TEMPLATE4"),
            new PCExternTP("TEMPLATE16"),
            new PCLogTP("TEMPLATE2053"),
            new PCSignTP("TEMPLATE2054"),
            new PCWinEncryptTP("TEMPLATE2055"),
            new PCAuthTP("TEMPLATE2058"),
            new MFDatasetTP("TEMPLATE5"),
            new MFKeyDBP("TEMPLATE2064"), 
            new MFRemoteDBP("TEMPLATE2097") 

        };

        /// <summary>
        /// Набор типов маршрутов, вохможных на МФ
        /// </summary>
        public static List<string> MFTypesEnum = new List<string>() 
             {"0 - Чтение/запись файла",
              "1 - Обмен данными через Personal Communications", 
              "2 - Обмен данными через MQ Series",
              "3 - Чтение/запись данных в реестр Windows", 
              "4 - Чтение/запись файлов в каталог",
              "5 - Чтение/запись наборов данных",
              "16 - Сохранение в архив",
              "2054 - Вычисление/проверка подписи документов", 
              "2058 - Регистрация каналов в модуле аутентификации",
              "2064 - Обмен данными с хранилищем ключевой информации",
              "2097 - Обмен данными c хранилищем ключевой информации через DB2", 
              " Другой тип"}; 

        /// <summary>
        /// Структуры маршрутов, возможных на МФ
        /// </summary>
        public static List<int> MFRouteTemplates = new List<int>()
        {
         0,
         1,
         2,
         3,
         4,
         5,
         2054,
         2058,
         2064,
         2097
        };
        
        /// <summary>
        /// Максимальная длина поля параметров для МФ
        /// </summary>
        public const int LARGE = 260;

        /// <summary>
        /// Длина поля параметров связи с АРМ 
        /// </summary>
        public const int CONN = 263;

        /// <summary>
        /// Длина поля дополнительных параметров
        /// </summary>
        public const int ADDPARAMS = 80;

        /// <summary>
        /// Длина поля Имя очереди
        /// </summary>
        public const int PUTGETQUEUE = 48;

        /// <summary>
        /// Длина поля Серийный номер тома
        /// </summary>
        public const int VOLSER = 6;

        /// <summary>
        /// Длина поля Формат
        /// </summary>
        public const int FORMAT = 9;

        /// <summary>
        /// Длина поля Канал
        /// </summary>
        public const int CHANNEL = 20;

        /// <summary>
        /// Длина поля Приоритет
        /// </summary>
        public const int PLAN = 9;

        /// <summary>
        /// Максимальная длина для текстовых полей на ПК
        /// </summary>
        public const int STANDARD_LENGTH=32767;
    }
}
