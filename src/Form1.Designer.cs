namespace TransportParam_2_0
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextRoutePC = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.SoundDialog = new System.Windows.Forms.OpenFileDialog();
            this.Route0 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Path0 = new System.Windows.Forms.TextBox();
            this.RemCall0 = new System.Windows.Forms.CheckBox();
            this.Route1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Path1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Recfm1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lrecl1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Blksize1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AddParams1 = new System.Windows.Forms.TextBox();
            this.RemCall1 = new System.Windows.Forms.CheckBox();
            this.Route2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.Path2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MQSType2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.QueueManager2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ConnectionName2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ChannelName2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PutQueue2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.GetQueue2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.WaitInterval2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Format2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.LocalCodeTable2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.RemoteCodeTable2 = new System.Windows.Forms.TextBox();
            this.TransportType2 = new System.Windows.Forms.GroupBox();
            this.Transport2 = new System.Windows.Forms.ComboBox();
            this.Auth2 = new System.Windows.Forms.CheckBox();
            this.Crypt2 = new System.Windows.Forms.CheckBox();
            this.Zip2 = new System.Windows.Forms.CheckBox();
            this.RemCall2 = new System.Windows.Forms.CheckBox();
            this.Route3 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.Path3 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.NodeID3 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.NodeIDName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.NodeIDVal3 = new System.Windows.Forms.TextBox();
            this.UpdateNode3 = new System.Windows.Forms.Button();
            this.RemCall3 = new System.Windows.Forms.CheckBox();
            this.Route4 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.Path4 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.WaitInterval4 = new System.Windows.Forms.TextBox();
            this.RemCall4 = new System.Windows.Forms.CheckBox();
            this.Route5 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.DatasetName = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Volser5 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.Recfm5 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Lrecl5 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Blksize5 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Primary5 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Secondary5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.trk = new System.Windows.Forms.RadioButton();
            this.cyl = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.AdditionalParams5 = new System.Windows.Forms.TextBox();
            this.RemCall5 = new System.Windows.Forms.CheckBox();
            this.Route16 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.Path16 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.DllName16 = new System.Windows.Forms.TextBox();
            this.RemCall16 = new System.Windows.Forms.CheckBox();
            this.Route2053 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.Dllname2053 = new System.Windows.Forms.TextBox();
            this.LogEvents2053 = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.LogName2053 = new System.Windows.Forms.TextBox();
            this.ShowMessages2053 = new System.Windows.Forms.CheckBox();
            this.AllowSounds = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.StartSound = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.StopSound = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.NotificationSound = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.WarningSound = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.ErrorSound = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.RemCall2053 = new System.Windows.Forms.CheckBox();
            this.Route2054 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.DllName2054 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.Carrier2054 = new System.Windows.Forms.ComboBox();
            this.FormatIn = new System.Windows.Forms.CheckBox();
            this.FormatOut = new System.Windows.Forms.CheckBox();
            this.SignIn = new System.Windows.Forms.CheckBox();
            this.SignOut = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.ArchiveIn = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.ArchiveOut = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.Trash = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.Path2054 = new System.Windows.Forms.ComboBox();
            this.RemCall2054 = new System.Windows.Forms.CheckBox();
            this.Route2055 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.Path2055 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.DllName2055 = new System.Windows.Forms.TextBox();
            this.Encrypt2055 = new System.Windows.Forms.CheckBox();
            this.Decrypt2055 = new System.Windows.Forms.CheckBox();
            this.User2055 = new System.Windows.Forms.CheckBox();
            this.PC2055 = new System.Windows.Forms.CheckBox();
            this.RemCall2055 = new System.Windows.Forms.CheckBox();
            this.Route2058 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.DllName2058 = new System.Windows.Forms.TextBox();
            this.RemCall2058 = new System.Windows.Forms.CheckBox();
            this.Route2064 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.Dllname2064 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.SubsysName2064 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.SchemaName2064 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.PlanName2064 = new System.Windows.Forms.TextBox();
            this.RemCall2064 = new System.Windows.Forms.CheckBox();
            this.Route2097 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.Dll2097 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.LocalDb2097 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.RemoteDB2097 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.SchemaName2097 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.PlanName2097 = new System.Windows.Forms.TextBox();
            this.RemCall2097 = new System.Windows.Forms.CheckBox();
            this.Route999 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.DllName999 = new System.Windows.Forms.TextBox();
            this.lblSchema = new System.Windows.Forms.Label();
            this.Schema999 = new System.Windows.Forms.TextBox();
            this.RemCall999 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.ROptimization = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.RMQSType = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.RMQManager = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.RInputQueue = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.ROutputQueue = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.RChannelName = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.RConnectionName = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.RWaitInterval = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.RShortRetry = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.RShortInterval = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.RLongRetry = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.RLongInterval = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.RMQTransportType = new System.Windows.Forms.ComboBox();
            this.RAuth = new System.Windows.Forms.CheckBox();
            this.RCrypt = new System.Windows.Forms.CheckBox();
            this.RZip = new System.Windows.Forms.CheckBox();
            this.SaveRouter = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox_RouteDescription = new System.Windows.Forms.TextBox();
            this.button_SaveRouteSettings = new System.Windows.Forms.Button();
            this.regButton = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Route0.SuspendLayout();
            this.Route1.SuspendLayout();
            this.Route2.SuspendLayout();
            this.TransportType2.SuspendLayout();
            this.Route3.SuspendLayout();
            this.Route4.SuspendLayout();
            this.Route5.SuspendLayout();
            this.Route16.SuspendLayout();
            this.Route2053.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Route2054.SuspendLayout();
            this.Route2055.SuspendLayout();
            this.Route2058.SuspendLayout();
            this.Route2064.SuspendLayout();
            this.Route2097.SuspendLayout();
            this.Route999.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextRoutePC.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(820, 600);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(812, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Маршруты ПК";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SaveRouter);
            this.tabPage2.Controls.Add(this.RZip);
            this.tabPage2.Controls.Add(this.RCrypt);
            this.tabPage2.Controls.Add(this.RAuth);
            this.tabPage2.Controls.Add(this.RMQTransportType);
            this.tabPage2.Controls.Add(this.label73);
            this.tabPage2.Controls.Add(this.RLongInterval);
            this.tabPage2.Controls.Add(this.label72);
            this.tabPage2.Controls.Add(this.RLongRetry);
            this.tabPage2.Controls.Add(this.label71);
            this.tabPage2.Controls.Add(this.RShortInterval);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.RShortRetry);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.RWaitInterval);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.RConnectionName);
            this.tabPage2.Controls.Add(this.label67);
            this.tabPage2.Controls.Add(this.RChannelName);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.ROutputQueue);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.RInputQueue);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.RMQManager);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.RMQSType);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.ROptimization);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(812, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Маршрутизатор";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.ContextMenuStrip = this.contextRoutePC;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(275, 565);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Имя маршрута";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Тип";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 70;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.dataGridView2.ContextMenuStrip = this.contextRoutePC;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(275, 530);
            this.dataGridView2.TabIndex = 0;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Имя маршрута";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 180;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Тип";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 70;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Route999);
            this.groupBox1.Controls.Add(this.Route2097);
            this.groupBox1.Controls.Add(this.Route2064);
            this.groupBox1.Controls.Add(this.Route2058);
            this.groupBox1.Controls.Add(this.Route2055);
            this.groupBox1.Controls.Add(this.Route2054);
            this.groupBox1.Controls.Add(this.Route2053);
            this.groupBox1.Controls.Add(this.Route16);
            this.groupBox1.Controls.Add(this.Route5);
            this.groupBox1.Controls.Add(this.Route4);
            this.groupBox1.Controls.Add(this.Route3);
            this.groupBox1.Controls.Add(this.Route2);
            this.groupBox1.Controls.Add(this.Route1);
            this.groupBox1.Controls.Add(this.Route0);
            this.groupBox1.Controls.Add(this.regButton);
            this.groupBox1.Controls.Add(this.button_SaveRouteSettings);
            this.groupBox1.Controls.Add(this.textBox_RouteDescription);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Location = new System.Drawing.Point(280, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 545);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // contextRoutePC
            // 
            this.contextRoutePC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem6,
            this.toolStripMenuItem9,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem1,
            this.ToolStripMenuItem7,
            this.toolStripMenuItem8});
            this.contextRoutePC.Name = "contextRoutePC";
            this.contextRoutePC.Size = new System.Drawing.Size(200, 202);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem2.Text = "Добавить маршрут";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem6.Text = "Дублировать маршрут";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem9.Text = "Изменить тип маршрута";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem3.Text = "Сохранить маршрут";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem4.Text = "Копировать параметры";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem5.Text = "Вставить параметры";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem1.Text = "Удалить маршрут";
            // 
            // ToolStripMenuItem7
            // 
            this.ToolStripMenuItem7.Name = "ToolStripMenuItem7";
            this.ToolStripMenuItem7.Size = new System.Drawing.Size(199, 22);
            this.ToolStripMenuItem7.Text = "Подключиться";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem8.Text = "Отключиться";
            // 
            // SoundDialog
            // 
            this.SoundDialog.FileName = "";
            // 
            // Route0
            // 
            this.Route0.Controls.Add(this.RemCall0);
            this.Route0.Controls.Add(this.Path0);
            this.Route0.Controls.Add(this.label1);
            this.Route0.Location = new System.Drawing.Point(5, 75);
            this.Route0.Name = "Route0";
            this.Route0.Size = new System.Drawing.Size(525, 430);
            this.Route0.TabIndex = 1;
            this.Route0.Visible = false;
            // 
            // Route1
            // 
            this.Route1.Controls.Add(this.RemCall1);
            this.Route1.Controls.Add(this.AddParams1);
            this.Route1.Controls.Add(this.label6);
            this.Route1.Controls.Add(this.Blksize1);
            this.Route1.Controls.Add(this.label5);
            this.Route1.Controls.Add(this.lrecl1);
            this.Route1.Controls.Add(this.label4);
            this.Route1.Controls.Add(this.Recfm1);
            this.Route1.Controls.Add(this.label3);
            this.Route1.Controls.Add(this.Path1);
            this.Route1.Controls.Add(this.label2);
            this.Route1.Location = new System.Drawing.Point(5, 75);
            this.Route1.Name = "Route1";
            this.Route1.Size = new System.Drawing.Size(525, 430);
            this.Route1.TabIndex = 4;
            this.Route1.Visible = false;
            // 
            // Route2
            // 
            this.Route2.Controls.Add(this.RemCall2);
            this.Route2.Controls.Add(this.TransportType2);
            this.Route2.Controls.Add(this.RemoteCodeTable2);
            this.Route2.Controls.Add(this.label17);
            this.Route2.Controls.Add(this.LocalCodeTable2);
            this.Route2.Controls.Add(this.label16);
            this.Route2.Controls.Add(this.Format2);
            this.Route2.Controls.Add(this.label15);
            this.Route2.Controls.Add(this.WaitInterval2);
            this.Route2.Controls.Add(this.label14);
            this.Route2.Controls.Add(this.GetQueue2);
            this.Route2.Controls.Add(this.label13);
            this.Route2.Controls.Add(this.PutQueue2);
            this.Route2.Controls.Add(this.label12);
            this.Route2.Controls.Add(this.ChannelName2);
            this.Route2.Controls.Add(this.label11);
            this.Route2.Controls.Add(this.ConnectionName2);
            this.Route2.Controls.Add(this.label10);
            this.Route2.Controls.Add(this.QueueManager2);
            this.Route2.Controls.Add(this.label9);
            this.Route2.Controls.Add(this.MQSType2);
            this.Route2.Controls.Add(this.label8);
            this.Route2.Controls.Add(this.Path2);
            this.Route2.Controls.Add(this.label7);
            this.Route2.Location = new System.Drawing.Point(5, 75);
            this.Route2.Name = "Route2";
            this.Route2.Size = new System.Drawing.Size(525, 430);
            this.Route2.TabIndex = 11;
            this.Route2.Visible = false;
            // 
            // TransportType2
            // 
            this.TransportType2.Controls.Add(this.Zip2);
            this.TransportType2.Controls.Add(this.Crypt2);
            this.TransportType2.Controls.Add(this.Auth2);
            this.TransportType2.Controls.Add(this.Transport2);
            this.TransportType2.Location = new System.Drawing.Point(5, 292);
            this.TransportType2.Name = "TransportType2";
            this.TransportType2.Size = new System.Drawing.Size(505, 70);
            this.TransportType2.TabIndex = 23;
            this.TransportType2.Text = "Транспорт";
            // 
            // Route3
            // 
            this.Route3.Controls.Add(this.RemCall3);
            this.Route3.Controls.Add(this.UpdateNode3);
            this.Route3.Controls.Add(this.NodeIDVal3);
            this.Route3.Controls.Add(this.label21);
            this.Route3.Controls.Add(this.NodeIDName);
            this.Route3.Controls.Add(this.label20);
            this.Route3.Controls.Add(this.NodeID3);
            this.Route3.Controls.Add(this.label19);
            this.Route3.Controls.Add(this.Path3);
            this.Route3.Controls.Add(this.label18);
            this.Route3.Location = new System.Drawing.Point(5, 75);
            this.Route3.Name = "Route3";
            this.Route3.Size = new System.Drawing.Size(525, 430);
            this.Route3.TabIndex = 29;
            this.Route3.Visible = false;
            // 
            // Route4
            // 
            this.Route4.Controls.Add(this.RemCall4);
            this.Route4.Controls.Add(this.WaitInterval4);
            this.Route4.Controls.Add(this.label23);
            this.Route4.Controls.Add(this.Path4);
            this.Route4.Controls.Add(this.label22);
            this.Route4.Location = new System.Drawing.Point(5, 75);
            this.Route4.Name = "Route4";
            this.Route4.Size = new System.Drawing.Size(525, 430);
            this.Route4.TabIndex = 36;
            this.Route4.Visible = false;
            // 
            // Route5
            // 
            this.Route5.Controls.Add(this.RemCall5);
            this.Route5.Controls.Add(this.AdditionalParams5);
            this.Route5.Controls.Add(this.label32);
            this.Route5.Controls.Add(this.cyl);
            this.Route5.Controls.Add(this.trk);
            this.Route5.Controls.Add(this.label31);
            this.Route5.Controls.Add(this.Secondary5);
            this.Route5.Controls.Add(this.label30);
            this.Route5.Controls.Add(this.Primary5);
            this.Route5.Controls.Add(this.label29);
            this.Route5.Controls.Add(this.Blksize5);
            this.Route5.Controls.Add(this.label28);
            this.Route5.Controls.Add(this.Lrecl5);
            this.Route5.Controls.Add(this.label27);
            this.Route5.Controls.Add(this.Recfm5);
            this.Route5.Controls.Add(this.label26);
            this.Route5.Controls.Add(this.Volser5);
            this.Route5.Controls.Add(this.label25);
            this.Route5.Controls.Add(this.DatasetName);
            this.Route5.Controls.Add(this.label24);
            this.Route5.Location = new System.Drawing.Point(5, 75);
            this.Route5.Name = "Route5";
            this.Route5.Size = new System.Drawing.Size(525, 430);
            this.Route5.TabIndex = 40;
            this.Route5.Visible = false;
            // 
            // Route16
            // 
            this.Route16.Controls.Add(this.RemCall16);
            this.Route16.Controls.Add(this.DllName16);
            this.Route16.Controls.Add(this.label34);
            this.Route16.Controls.Add(this.Path16);
            this.Route16.Controls.Add(this.label33);
            this.Route16.Location = new System.Drawing.Point(5, 75);
            this.Route16.Name = "Route16";
            this.Route16.Size = new System.Drawing.Size(525, 430);
            this.Route16.TabIndex = 52;
            this.Route16.Visible = false;
            // 
            // Route2053
            // 
            this.Route2053.Controls.Add(this.RemCall2053);
            this.Route2053.Controls.Add(this.panel1);
            this.Route2053.Controls.Add(this.AllowSounds);
            this.Route2053.Controls.Add(this.ShowMessages2053);
            this.Route2053.Controls.Add(this.LogName2053);
            this.Route2053.Controls.Add(this.label36);
            this.Route2053.Controls.Add(this.LogEvents2053);
            this.Route2053.Controls.Add(this.Dllname2053);
            this.Route2053.Controls.Add(this.label35);
            this.Route2053.Location = new System.Drawing.Point(5, 75);
            this.Route2053.Name = "Route2053";
            this.Route2053.Size = new System.Drawing.Size(525, 430);
            this.Route2053.TabIndex = 56;
            this.Route2053.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button11);
            this.panel1.Controls.Add(this.ErrorSound);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.WarningSound);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.NotificationSound);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.StopSound);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.StartSound);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Location = new System.Drawing.Point(5, 129);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(505, 140);
            this.panel1.TabIndex = 62;
            this.panel1.Enabled = false;
            // 
            // Route2054
            // 
            this.Route2054.Controls.Add(this.RemCall2054);
            this.Route2054.Controls.Add(this.Path2054);
            this.Route2054.Controls.Add(this.label47);
            this.Route2054.Controls.Add(this.Trash);
            this.Route2054.Controls.Add(this.label46);
            this.Route2054.Controls.Add(this.ArchiveOut);
            this.Route2054.Controls.Add(this.label45);
            this.Route2054.Controls.Add(this.ArchiveIn);
            this.Route2054.Controls.Add(this.label44);
            this.Route2054.Controls.Add(this.SignOut);
            this.Route2054.Controls.Add(this.SignIn);
            this.Route2054.Controls.Add(this.FormatOut);
            this.Route2054.Controls.Add(this.FormatIn);
            this.Route2054.Controls.Add(this.Carrier2054);
            this.Route2054.Controls.Add(this.label43);
            this.Route2054.Controls.Add(this.DllName2054);
            this.Route2054.Controls.Add(this.label42);
            this.Route2054.Location = new System.Drawing.Point(5, 75);
            this.Route2054.Name = "Route2054";
            this.Route2054.Size = new System.Drawing.Size(525, 430);
            this.Route2054.TabIndex = 74;
            this.Route2054.Visible = false;
            // 
            // Route2055
            // 
            this.Route2055.Controls.Add(this.RemCall2055);
            this.Route2055.Controls.Add(this.PC2055);
            this.Route2055.Controls.Add(this.User2055);
            this.Route2055.Controls.Add(this.Decrypt2055);
            this.Route2055.Controls.Add(this.Encrypt2055);
            this.Route2055.Controls.Add(this.DllName2055);
            this.Route2055.Controls.Add(this.label49);
            this.Route2055.Controls.Add(this.Path2055);
            this.Route2055.Controls.Add(this.label48);
            this.Route2055.Location = new System.Drawing.Point(5, 75);
            this.Route2055.Name = "Route2055";
            this.Route2055.Size = new System.Drawing.Size(525, 430);
            this.Route2055.TabIndex = 86;
            this.Route2055.Visible = false;
            // 
            // Route2058
            // 
            this.Route2058.Controls.Add(this.RemCall2058);
            this.Route2058.Controls.Add(this.DllName2058);
            this.Route2058.Controls.Add(this.label50);
            this.Route2058.Location = new System.Drawing.Point(5, 75);
            this.Route2058.Name = "Route2058";
            this.Route2058.Size = new System.Drawing.Size(525, 430);
            this.Route2058.TabIndex = 94;
            this.Route2058.Visible = false;
            // 
            // Route2064
            // 
            this.Route2064.Controls.Add(this.RemCall2064);
            this.Route2064.Controls.Add(this.PlanName2064);
            this.Route2064.Controls.Add(this.label54);
            this.Route2064.Controls.Add(this.SchemaName2064);
            this.Route2064.Controls.Add(this.label53);
            this.Route2064.Controls.Add(this.SubsysName2064);
            this.Route2064.Controls.Add(this.label52);
            this.Route2064.Controls.Add(this.Dllname2064);
            this.Route2064.Controls.Add(this.label51);
            this.Route2064.Location = new System.Drawing.Point(5, 75);
            this.Route2064.Name = "Route2064";
            this.Route2064.Size = new System.Drawing.Size(525, 430);
            this.Route2064.TabIndex = 97;
            this.Route2064.Visible = false;
            // 
            // Route2097
            // 
            this.Route2097.Controls.Add(this.RemCall2097);
            this.Route2097.Controls.Add(this.PlanName2097);
            this.Route2097.Controls.Add(this.label59);
            this.Route2097.Controls.Add(this.SchemaName2097);
            this.Route2097.Controls.Add(this.label58);
            this.Route2097.Controls.Add(this.RemoteDB2097);
            this.Route2097.Controls.Add(this.label57);
            this.Route2097.Controls.Add(this.LocalDb2097);
            this.Route2097.Controls.Add(this.label56);
            this.Route2097.Controls.Add(this.Dll2097);
            this.Route2097.Controls.Add(this.label55);
            this.Route2097.Location = new System.Drawing.Point(5, 75);
            this.Route2097.Name = "Route2097";
            this.Route2097.Size = new System.Drawing.Size(525, 430);
            this.Route2097.TabIndex = 103;
            this.Route2097.Visible = false;
            // 
            // Route999
            // 
            this.Route999.Controls.Add(this.RemCall999);
            this.Route999.Controls.Add(this.Schema999);
            this.Route999.Controls.Add(this.lblSchema);
            this.Route999.Controls.Add(this.DllName999);
            this.Route999.Controls.Add(this.label60);
            this.Route999.Location = new System.Drawing.Point(5, 75);
            this.Route999.Name = "Route999";
            this.Route999.Size = new System.Drawing.Size(525, 430);
            this.Route999.TabIndex = 110;
            this.Route999.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Text = "Путь";
            // 
            // Path0
            // 
            this.Path0.Location = new System.Drawing.Point(180, 5);
            this.Path0.Name = "Path0";
            this.Path0.Size = new System.Drawing.Size(330, 20);
            this.Path0.TabIndex = 2;
            // 
            // RemCall0
            // 
            this.RemCall0.AutoSize = true;
            this.RemCall0.Location = new System.Drawing.Point(5, 31);
            this.RemCall0.Name = "RemCall0";
            this.RemCall0.TabIndex = 3;
            this.RemCall0.Text = "Удалённый вызов";
            this.RemCall0.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Text = "Последовательность/дата-группа";
            // 
            // Path1
            // 
            this.Path1.Location = new System.Drawing.Point(180, 5);
            this.Path1.Name = "Path1";
            this.Path1.Size = new System.Drawing.Size(330, 20);
            this.Path1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 34);
            this.label3.Name = "label3";
            this.label3.Text = "Формат записи (RECFM)";
            // 
            // Recfm1
            // 
            this.Recfm1.Location = new System.Drawing.Point(180, 31);
            this.Recfm1.Name = "Recfm1";
            this.Recfm1.Size = new System.Drawing.Size(330, 20);
            this.Recfm1.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 60);
            this.label4.Name = "label4";
            this.label4.Text = "Длина записи (LRECL)";
            // 
            // lrecl1
            // 
            this.lrecl1.Location = new System.Drawing.Point(180, 57);
            this.lrecl1.Name = "lrecl1";
            this.lrecl1.Size = new System.Drawing.Size(330, 20);
            this.lrecl1.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 86);
            this.label5.Name = "label5";
            this.label5.Text = "Размер блока (BLKSIZE)";
            // 
            // Blksize1
            // 
            this.Blksize1.Location = new System.Drawing.Point(180, 83);
            this.Blksize1.Name = "Blksize1";
            this.Blksize1.Size = new System.Drawing.Size(330, 20);
            this.Blksize1.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 112);
            this.label6.Name = "label6";
            this.label6.Text = "Дополнительные параметры";
            // 
            // AddParams1
            // 
            this.AddParams1.Location = new System.Drawing.Point(180, 109);
            this.AddParams1.Name = "AddParams1";
            this.AddParams1.Size = new System.Drawing.Size(330, 20);
            this.AddParams1.TabIndex = 9;
            // 
            // RemCall1
            // 
            this.RemCall1.AutoSize = true;
            this.RemCall1.Location = new System.Drawing.Point(5, 135);
            this.RemCall1.Name = "RemCall1";
            this.RemCall1.TabIndex = 10;
            this.RemCall1.Text = "Удалённый вызов";
            this.RemCall1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 8);
            this.label7.Name = "label7";
            this.label7.Text = "Путь";
            // 
            // Path2
            // 
            this.Path2.Location = new System.Drawing.Point(180, 5);
            this.Path2.Name = "Path2";
            this.Path2.Size = new System.Drawing.Size(330, 20);
            this.Path2.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 34);
            this.label8.Name = "label8";
            this.label8.Text = "Тип обмена";
            // 
            // MQSType2
            // 
            this.MQSType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MQSType2.FormattingEnabled = true;
            this.MQSType2.Items.AddRange(new object[] {
            "Обмен данными",
            "Передача сообщений"});
            this.MQSType2.Location = new System.Drawing.Point(180, 31);
            this.MQSType2.Name = "MQSType2";
            this.MQSType2.Size = new System.Drawing.Size(330, 21);
            this.MQSType2.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 61);
            this.label9.Name = "label9";
            this.label9.Text = "Менеджер очередей";
            // 
            // QueueManager2
            // 
            this.QueueManager2.Location = new System.Drawing.Point(180, 58);
            this.QueueManager2.Name = "QueueManager2";
            this.QueueManager2.Size = new System.Drawing.Size(330, 20);
            this.QueueManager2.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 87);
            this.label10.Name = "label10";
            this.label10.Text = "Имя подключения";
            // 
            // ConnectionName2
            // 
            this.ConnectionName2.Location = new System.Drawing.Point(180, 84);
            this.ConnectionName2.Name = "ConnectionName2";
            this.ConnectionName2.Size = new System.Drawing.Size(330, 20);
            this.ConnectionName2.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 113);
            this.label11.Name = "label11";
            this.label11.Text = "Имя канала";
            // 
            // ChannelName2
            // 
            this.ChannelName2.Location = new System.Drawing.Point(180, 110);
            this.ChannelName2.Name = "ChannelName2";
            this.ChannelName2.Size = new System.Drawing.Size(330, 20);
            this.ChannelName2.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 139);
            this.label12.Name = "label12";
            this.label12.Text = "Очередь записи";
            // 
            // PutQueue2
            // 
            this.PutQueue2.Location = new System.Drawing.Point(180, 136);
            this.PutQueue2.Name = "PutQueue2";
            this.PutQueue2.Size = new System.Drawing.Size(330, 20);
            this.PutQueue2.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 165);
            this.label13.Name = "label13";
            this.label13.Text = "Очередь чтения";
            // 
            // GetQueue2
            // 
            this.GetQueue2.Location = new System.Drawing.Point(180, 162);
            this.GetQueue2.Name = "GetQueue2";
            this.GetQueue2.Size = new System.Drawing.Size(330, 20);
            this.GetQueue2.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 191);
            this.label14.Name = "label14";
            this.label14.Text = "Интервал ожидания";
            // 
            // WaitInterval2
            // 
            this.WaitInterval2.Location = new System.Drawing.Point(180, 188);
            this.WaitInterval2.Name = "WaitInterval2";
            this.WaitInterval2.Size = new System.Drawing.Size(330, 20);
            this.WaitInterval2.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 217);
            this.label15.Name = "label15";
            this.label15.Text = "Формат";
            // 
            // Format2
            // 
            this.Format2.Location = new System.Drawing.Point(180, 214);
            this.Format2.Name = "Format2";
            this.Format2.Size = new System.Drawing.Size(330, 20);
            this.Format2.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 243);
            this.label16.Name = "label16";
            this.label16.Text = "Локальная кодовая таблица";
            // 
            // LocalCodeTable2
            // 
            this.LocalCodeTable2.Location = new System.Drawing.Point(180, 240);
            this.LocalCodeTable2.Name = "LocalCodeTable2";
            this.LocalCodeTable2.Size = new System.Drawing.Size(330, 20);
            this.LocalCodeTable2.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 269);
            this.label17.Name = "label17";
            this.label17.Text = "Удалённая кодовая таблица";
            // 
            // RemoteCodeTable2
            // 
            this.RemoteCodeTable2.Location = new System.Drawing.Point(180, 266);
            this.RemoteCodeTable2.Name = "RemoteCodeTable2";
            this.RemoteCodeTable2.Size = new System.Drawing.Size(330, 20);
            this.RemoteCodeTable2.TabIndex = 22;
            // 
            // Transport2
            // 
            this.Transport2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Transport2.FormattingEnabled = true;
            this.Transport2.Items.AddRange(new object[] {
            "Привязка к локальному менеджеру",
            "Клиентское подключение",
            "Клиентское подключение через канал"});
            this.Transport2.Location = new System.Drawing.Point(10, 18);
            this.Transport2.Name = "Transport2";
            this.Transport2.Size = new System.Drawing.Size(300, 21);
            this.Transport2.TabIndex = 24;
            // 
            // Auth2
            // 
            this.Auth2.AutoSize = true;
            this.Auth2.Location = new System.Drawing.Point(10, 45);
            this.Auth2.Name = "Auth2";
            this.Auth2.TabIndex = 25;
            this.Auth2.Text = "Аутентификация";
            this.Auth2.UseVisualStyleBackColor = true;
            // 
            // Crypt2
            // 
            this.Crypt2.AutoSize = true;
            this.Crypt2.Location = new System.Drawing.Point(160, 45);
            this.Crypt2.Name = "Crypt2";
            this.Crypt2.TabIndex = 26;
            this.Crypt2.Text = "Шифрование";
            this.Crypt2.UseVisualStyleBackColor = true;
            // 
            // Zip2
            // 
            this.Zip2.AutoSize = true;
            this.Zip2.Location = new System.Drawing.Point(300, 45);
            this.Zip2.Name = "Zip2";
            this.Zip2.TabIndex = 27;
            this.Zip2.Text = "Сжатие";
            this.Zip2.UseVisualStyleBackColor = true;
            // 
            // RemCall2
            // 
            this.RemCall2.AutoSize = true;
            this.RemCall2.Location = new System.Drawing.Point(5, 368);
            this.RemCall2.Name = "RemCall2";
            this.RemCall2.TabIndex = 28;
            this.RemCall2.Text = "Удалённый вызов";
            this.RemCall2.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 8);
            this.label18.Name = "label18";
            this.label18.Text = "Путь (раздел\\значение)";
            // 
            // Path3
            // 
            this.Path3.Location = new System.Drawing.Point(180, 5);
            this.Path3.Name = "Path3";
            this.Path3.Size = new System.Drawing.Size(330, 20);
            this.Path3.TabIndex = 30;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 34);
            this.label19.Name = "label19";
            this.label19.Text = "Раздел";
            // 
            // NodeID3
            // 
            this.NodeID3.Location = new System.Drawing.Point(180, 31);
            this.NodeID3.Name = "NodeID3";
            this.NodeID3.Size = new System.Drawing.Size(330, 20);
            this.NodeID3.TabIndex = 31;
            this.NodeID3.ReadOnly = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 60);
            this.label20.Name = "label20";
            this.label20.Text = "Имя значения";
            // 
            // NodeIDName
            // 
            this.NodeIDName.Location = new System.Drawing.Point(180, 57);
            this.NodeIDName.Name = "NodeIDName";
            this.NodeIDName.Size = new System.Drawing.Size(330, 20);
            this.NodeIDName.TabIndex = 32;
            this.NodeIDName.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 86);
            this.label21.Name = "label21";
            this.label21.Text = "Значение (NodeID)";
            // 
            // NodeIDVal3
            // 
            this.NodeIDVal3.Location = new System.Drawing.Point(180, 83);
            this.NodeIDVal3.Name = "NodeIDVal3";
            this.NodeIDVal3.Size = new System.Drawing.Size(225, 20);
            this.NodeIDVal3.TabIndex = 33;
            // 
            // UpdateNode3
            // 
            this.UpdateNode3.Location = new System.Drawing.Point(410, 82);
            this.UpdateNode3.Name = "UpdateNode3";
            this.UpdateNode3.Size = new System.Drawing.Size(100, 23);
            this.UpdateNode3.TabIndex = 34;
            this.UpdateNode3.Text = "Обновить";
            this.UpdateNode3.UseVisualStyleBackColor = true;
            // 
            // RemCall3
            // 
            this.RemCall3.AutoSize = true;
            this.RemCall3.Location = new System.Drawing.Point(5, 109);
            this.RemCall3.Name = "RemCall3";
            this.RemCall3.TabIndex = 35;
            this.RemCall3.Text = "Удалённый вызов";
            this.RemCall3.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 8);
            this.label22.Name = "label22";
            this.label22.Text = "Путь";
            // 
            // Path4
            // 
            this.Path4.Location = new System.Drawing.Point(180, 5);
            this.Path4.Name = "Path4";
            this.Path4.Size = new System.Drawing.Size(330, 20);
            this.Path4.TabIndex = 37;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 34);
            this.label23.Name = "label23";
            this.label23.Text = "Интервал ожидания";
            // 
            // WaitInterval4
            // 
            this.WaitInterval4.Location = new System.Drawing.Point(180, 31);
            this.WaitInterval4.Name = "WaitInterval4";
            this.WaitInterval4.Size = new System.Drawing.Size(330, 20);
            this.WaitInterval4.TabIndex = 38;
            // 
            // RemCall4
            // 
            this.RemCall4.AutoSize = true;
            this.RemCall4.Location = new System.Drawing.Point(5, 57);
            this.RemCall4.Name = "RemCall4";
            this.RemCall4.TabIndex = 39;
            this.RemCall4.Text = "Удалённый вызов";
            this.RemCall4.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 8);
            this.label24.Name = "label24";
            this.label24.Text = "Имя набора данных";
            // 
            // DatasetName
            // 
            this.DatasetName.Location = new System.Drawing.Point(180, 5);
            this.DatasetName.Name = "DatasetName";
            this.DatasetName.Size = new System.Drawing.Size(330, 20);
            this.DatasetName.TabIndex = 41;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 34);
            this.label25.Name = "label25";
            this.label25.Text = "Том (VOLSER)";
            // 
            // Volser5
            // 
            this.Volser5.Location = new System.Drawing.Point(180, 31);
            this.Volser5.Name = "Volser5";
            this.Volser5.Size = new System.Drawing.Size(330, 20);
            this.Volser5.TabIndex = 42;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 60);
            this.label26.Name = "label26";
            this.label26.Text = "Формат записи (RECFM)";
            // 
            // Recfm5
            // 
            this.Recfm5.Location = new System.Drawing.Point(180, 57);
            this.Recfm5.Name = "Recfm5";
            this.Recfm5.Size = new System.Drawing.Size(330, 20);
            this.Recfm5.TabIndex = 43;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 86);
            this.label27.Name = "label27";
            this.label27.Text = "Длина записи (LRECL)";
            // 
            // Lrecl5
            // 
            this.Lrecl5.Location = new System.Drawing.Point(180, 83);
            this.Lrecl5.Name = "Lrecl5";
            this.Lrecl5.Size = new System.Drawing.Size(330, 20);
            this.Lrecl5.TabIndex = 44;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 112);
            this.label28.Name = "label28";
            this.label28.Text = "Размер блока (BLKSIZE)";
            // 
            // Blksize5
            // 
            this.Blksize5.Location = new System.Drawing.Point(180, 109);
            this.Blksize5.Name = "Blksize5";
            this.Blksize5.Size = new System.Drawing.Size(330, 20);
            this.Blksize5.TabIndex = 45;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 138);
            this.label29.Name = "label29";
            this.label29.Text = "Первичное выделение";
            // 
            // Primary5
            // 
            this.Primary5.Location = new System.Drawing.Point(180, 135);
            this.Primary5.Name = "Primary5";
            this.Primary5.Size = new System.Drawing.Size(330, 20);
            this.Primary5.TabIndex = 46;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 164);
            this.label30.Name = "label30";
            this.label30.Text = "Вторичное выделение";
            // 
            // Secondary5
            // 
            this.Secondary5.Location = new System.Drawing.Point(180, 161);
            this.Secondary5.Name = "Secondary5";
            this.Secondary5.Size = new System.Drawing.Size(330, 20);
            this.Secondary5.TabIndex = 47;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 190);
            this.label31.Name = "label31";
            this.label31.Text = "Единица выделения";
            // 
            // trk
            // 
            this.trk.AutoSize = true;
            this.trk.Location = new System.Drawing.Point(180, 187);
            this.trk.Name = "trk";
            this.trk.TabIndex = 48;
            this.trk.Text = "Дорожки";
            this.trk.UseVisualStyleBackColor = true;
            // 
            // cyl
            // 
            this.cyl.AutoSize = true;
            this.cyl.Location = new System.Drawing.Point(300, 187);
            this.cyl.Name = "cyl";
            this.cyl.TabIndex = 49;
            this.cyl.Text = "Цилиндры";
            this.cyl.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 216);
            this.label32.Name = "label32";
            this.label32.Text = "Дополнительные параметры";
            // 
            // AdditionalParams5
            // 
            this.AdditionalParams5.Location = new System.Drawing.Point(180, 213);
            this.AdditionalParams5.Name = "AdditionalParams5";
            this.AdditionalParams5.Size = new System.Drawing.Size(330, 20);
            this.AdditionalParams5.TabIndex = 50;
            // 
            // RemCall5
            // 
            this.RemCall5.AutoSize = true;
            this.RemCall5.Location = new System.Drawing.Point(5, 239);
            this.RemCall5.Name = "RemCall5";
            this.RemCall5.TabIndex = 51;
            this.RemCall5.Text = "Удалённый вызов";
            this.RemCall5.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(5, 8);
            this.label33.Name = "label33";
            this.label33.Text = "Путь";
            // 
            // Path16
            // 
            this.Path16.Location = new System.Drawing.Point(180, 5);
            this.Path16.Name = "Path16";
            this.Path16.Size = new System.Drawing.Size(330, 20);
            this.Path16.TabIndex = 53;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 34);
            this.label34.Name = "label34";
            this.label34.Text = "Имя библиотеки";
            // 
            // DllName16
            // 
            this.DllName16.Location = new System.Drawing.Point(180, 31);
            this.DllName16.Name = "DllName16";
            this.DllName16.Size = new System.Drawing.Size(330, 20);
            this.DllName16.TabIndex = 54;
            // 
            // RemCall16
            // 
            this.RemCall16.AutoSize = true;
            this.RemCall16.Location = new System.Drawing.Point(5, 57);
            this.RemCall16.Name = "RemCall16";
            this.RemCall16.TabIndex = 55;
            this.RemCall16.Text = "Удалённый вызов";
            this.RemCall16.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(5, 8);
            this.label35.Name = "label35";
            this.label35.Text = "Имя библиотеки";
            // 
            // Dllname2053
            // 
            this.Dllname2053.Location = new System.Drawing.Point(180, 5);
            this.Dllname2053.Name = "Dllname2053";
            this.Dllname2053.Size = new System.Drawing.Size(330, 20);
            this.Dllname2053.TabIndex = 57;
            // 
            // LogEvents2053
            // 
            this.LogEvents2053.AutoSize = true;
            this.LogEvents2053.Location = new System.Drawing.Point(5, 31);
            this.LogEvents2053.Name = "LogEvents2053";
            this.LogEvents2053.TabIndex = 58;
            this.LogEvents2053.Text = "Записывать в журнал событий";
            this.LogEvents2053.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 58);
            this.label36.Name = "label36";
            this.label36.Text = "Журнал";
            // 
            // LogName2053
            // 
            this.LogName2053.Location = new System.Drawing.Point(180, 55);
            this.LogName2053.Name = "LogName2053";
            this.LogName2053.Size = new System.Drawing.Size(330, 20);
            this.LogName2053.TabIndex = 59;
            // 
            // ShowMessages2053
            // 
            this.ShowMessages2053.AutoSize = true;
            this.ShowMessages2053.Location = new System.Drawing.Point(5, 81);
            this.ShowMessages2053.Name = "ShowMessages2053";
            this.ShowMessages2053.TabIndex = 60;
            this.ShowMessages2053.Text = "Показывать сообщения";
            this.ShowMessages2053.UseVisualStyleBackColor = true;
            // 
            // AllowSounds
            // 
            this.AllowSounds.AutoSize = true;
            this.AllowSounds.Location = new System.Drawing.Point(5, 105);
            this.AllowSounds.Name = "AllowSounds";
            this.AllowSounds.TabIndex = 61;
            this.AllowSounds.Text = "Звуковые уведомления";
            this.AllowSounds.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(5, 6);
            this.label37.Name = "label37";
            this.label37.Text = "Запуск";
            // 
            // StartSound
            // 
            this.StartSound.Location = new System.Drawing.Point(175, 3);
            this.StartSound.Name = "StartSound";
            this.StartSound.Size = new System.Drawing.Size(260, 20);
            this.StartSound.TabIndex = 63;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(440, 2);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 23);
            this.button7.TabIndex = 64;
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(5, 32);
            this.label38.Name = "label38";
            this.label38.Text = "Остановка";
            // 
            // StopSound
            // 
            this.StopSound.Location = new System.Drawing.Point(175, 29);
            this.StopSound.Name = "StopSound";
            this.StopSound.Size = new System.Drawing.Size(260, 20);
            this.StopSound.TabIndex = 65;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(440, 28);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 23);
            this.button8.TabIndex = 66;
            this.button8.Text = "...";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(5, 58);
            this.label39.Name = "label39";
            this.label39.Text = "Уведомление";
            // 
            // NotificationSound
            // 
            this.NotificationSound.Location = new System.Drawing.Point(175, 55);
            this.NotificationSound.Name = "NotificationSound";
            this.NotificationSound.Size = new System.Drawing.Size(260, 20);
            this.NotificationSound.TabIndex = 67;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(440, 54);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(40, 23);
            this.button9.TabIndex = 68;
            this.button9.Text = "...";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(5, 84);
            this.label40.Name = "label40";
            this.label40.Text = "Предупреждение";
            // 
            // WarningSound
            // 
            this.WarningSound.Location = new System.Drawing.Point(175, 81);
            this.WarningSound.Name = "WarningSound";
            this.WarningSound.Size = new System.Drawing.Size(260, 20);
            this.WarningSound.TabIndex = 69;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(440, 80);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(40, 23);
            this.button10.TabIndex = 70;
            this.button10.Text = "...";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(5, 110);
            this.label41.Name = "label41";
            this.label41.Text = "Ошибка";
            // 
            // ErrorSound
            // 
            this.ErrorSound.Location = new System.Drawing.Point(175, 107);
            this.ErrorSound.Name = "ErrorSound";
            this.ErrorSound.Size = new System.Drawing.Size(260, 20);
            this.ErrorSound.TabIndex = 71;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(440, 106);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(40, 23);
            this.button11.TabIndex = 72;
            this.button11.Text = "...";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // RemCall2053
            // 
            this.RemCall2053.AutoSize = true;
            this.RemCall2053.Location = new System.Drawing.Point(5, 275);
            this.RemCall2053.Name = "RemCall2053";
            this.RemCall2053.TabIndex = 73;
            this.RemCall2053.Text = "Удалённый вызов";
            this.RemCall2053.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(5, 8);
            this.label42.Name = "label42";
            this.label42.Text = "Имя библиотеки";
            // 
            // DllName2054
            // 
            this.DllName2054.Location = new System.Drawing.Point(180, 5);
            this.DllName2054.Name = "DllName2054";
            this.DllName2054.Size = new System.Drawing.Size(330, 20);
            this.DllName2054.TabIndex = 75;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(5, 34);
            this.label43.Name = "label43";
            this.label43.Text = "Тип ключевого носителя";
            // 
            // Carrier2054
            // 
            this.Carrier2054.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Carrier2054.FormattingEnabled = true;
            this.Carrier2054.Items.AddRange(new object[] {
            "4",
            "8",
            "16"});
            this.Carrier2054.Location = new System.Drawing.Point(180, 31);
            this.Carrier2054.Name = "Carrier2054";
            this.Carrier2054.Size = new System.Drawing.Size(330, 21);
            this.Carrier2054.TabIndex = 76;
            // 
            // FormatIn
            // 
            this.FormatIn.AutoSize = true;
            this.FormatIn.Location = new System.Drawing.Point(5, 58);
            this.FormatIn.Name = "FormatIn";
            this.FormatIn.TabIndex = 77;
            this.FormatIn.Text = "Проверять формат входящих";
            this.FormatIn.UseVisualStyleBackColor = true;
            // 
            // FormatOut
            // 
            this.FormatOut.AutoSize = true;
            this.FormatOut.Location = new System.Drawing.Point(5, 82);
            this.FormatOut.Name = "FormatOut";
            this.FormatOut.TabIndex = 78;
            this.FormatOut.Text = "Проверять формат исходящих";
            this.FormatOut.UseVisualStyleBackColor = true;
            // 
            // SignIn
            // 
            this.SignIn.AutoSize = true;
            this.SignIn.Location = new System.Drawing.Point(5, 106);
            this.SignIn.Name = "SignIn";
            this.SignIn.TabIndex = 79;
            this.SignIn.Text = "Проверять подпись входящих";
            this.SignIn.UseVisualStyleBackColor = true;
            // 
            // SignOut
            // 
            this.SignOut.AutoSize = true;
            this.SignOut.Location = new System.Drawing.Point(5, 130);
            this.SignOut.Name = "SignOut";
            this.SignOut.TabIndex = 80;
            this.SignOut.Text = "Подписывать исходящие";
            this.SignOut.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 157);
            this.label44.Name = "label44";
            this.label44.Text = "Архив входящих";
            // 
            // ArchiveIn
            // 
            this.ArchiveIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArchiveIn.FormattingEnabled = true;
            this.ArchiveIn.Location = new System.Drawing.Point(180, 154);
            this.ArchiveIn.Name = "ArchiveIn";
            this.ArchiveIn.Size = new System.Drawing.Size(330, 21);
            this.ArchiveIn.TabIndex = 81;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(5, 184);
            this.label45.Name = "label45";
            this.label45.Text = "Архив исходящих";
            // 
            // ArchiveOut
            // 
            this.ArchiveOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArchiveOut.FormattingEnabled = true;
            this.ArchiveOut.Location = new System.Drawing.Point(180, 181);
            this.ArchiveOut.Name = "ArchiveOut";
            this.ArchiveOut.Size = new System.Drawing.Size(330, 21);
            this.ArchiveOut.TabIndex = 82;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(5, 211);
            this.label46.Name = "label46";
            this.label46.Text = "Корзина";
            // 
            // Trash
            // 
            this.Trash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Trash.FormattingEnabled = true;
            this.Trash.Location = new System.Drawing.Point(180, 208);
            this.Trash.Name = "Trash";
            this.Trash.Size = new System.Drawing.Size(330, 21);
            this.Trash.TabIndex = 83;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(5, 238);
            this.label47.Name = "label47";
            this.label47.Text = "Путь";
            // 
            // Path2054
            // 
            this.Path2054.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Path2054.FormattingEnabled = true;
            this.Path2054.Location = new System.Drawing.Point(180, 235);
            this.Path2054.Name = "Path2054";
            this.Path2054.Size = new System.Drawing.Size(330, 21);
            this.Path2054.TabIndex = 84;
            // 
            // RemCall2054
            // 
            this.RemCall2054.AutoSize = true;
            this.RemCall2054.Location = new System.Drawing.Point(5, 262);
            this.RemCall2054.Name = "RemCall2054";
            this.RemCall2054.TabIndex = 85;
            this.RemCall2054.Text = "Удалённый вызов";
            this.RemCall2054.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(5, 8);
            this.label48.Name = "label48";
            this.label48.Text = "Путь";
            // 
            // Path2055
            // 
            this.Path2055.Location = new System.Drawing.Point(180, 5);
            this.Path2055.Name = "Path2055";
            this.Path2055.Size = new System.Drawing.Size(330, 20);
            this.Path2055.TabIndex = 87;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(5, 34);
            this.label49.Name = "label49";
            this.label49.Text = "Имя библиотеки";
            // 
            // DllName2055
            // 
            this.DllName2055.Location = new System.Drawing.Point(180, 31);
            this.DllName2055.Name = "DllName2055";
            this.DllName2055.Size = new System.Drawing.Size(330, 20);
            this.DllName2055.TabIndex = 88;
            // 
            // Encrypt2055
            // 
            this.Encrypt2055.AutoSize = true;
            this.Encrypt2055.Location = new System.Drawing.Point(5, 57);
            this.Encrypt2055.Name = "Encrypt2055";
            this.Encrypt2055.TabIndex = 89;
            this.Encrypt2055.Text = "Шифровать";
            this.Encrypt2055.UseVisualStyleBackColor = true;
            // 
            // Decrypt2055
            // 
            this.Decrypt2055.AutoSize = true;
            this.Decrypt2055.Location = new System.Drawing.Point(5, 81);
            this.Decrypt2055.Name = "Decrypt2055";
            this.Decrypt2055.TabIndex = 90;
            this.Decrypt2055.Text = "Расшифровывать";
            this.Decrypt2055.UseVisualStyleBackColor = true;
            // 
            // User2055
            // 
            this.User2055.AutoSize = true;
            this.User2055.Location = new System.Drawing.Point(5, 105);
            this.User2055.Name = "User2055";
            this.User2055.TabIndex = 91;
            this.User2055.Text = "Ключ пользователя";
            this.User2055.UseVisualStyleBackColor = true;
            // 
            // PC2055
            // 
            this.PC2055.AutoSize = true;
            this.PC2055.Location = new System.Drawing.Point(5, 129);
            this.PC2055.Name = "PC2055";
            this.PC2055.TabIndex = 92;
            this.PC2055.Text = "Ключ компьютера";
            this.PC2055.UseVisualStyleBackColor = true;
            // 
            // RemCall2055
            // 
            this.RemCall2055.AutoSize = true;
            this.RemCall2055.Location = new System.Drawing.Point(5, 153);
            this.RemCall2055.Name = "RemCall2055";
            this.RemCall2055.TabIndex = 93;
            this.RemCall2055.Text = "Удалённый вызов";
            this.RemCall2055.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(5, 8);
            this.label50.Name = "label50";
            this.label50.Text = "Имя библиотеки";
            // 
            // DllName2058
            // 
            this.DllName2058.Location = new System.Drawing.Point(180, 5);
            this.DllName2058.Name = "DllName2058";
            this.DllName2058.Size = new System.Drawing.Size(330, 20);
            this.DllName2058.TabIndex = 95;
            // 
            // RemCall2058
            // 
            this.RemCall2058.AutoSize = true;
            this.RemCall2058.Location = new System.Drawing.Point(5, 31);
            this.RemCall2058.Name = "RemCall2058";
            this.RemCall2058.TabIndex = 96;
            this.RemCall2058.Text = "Удалённый вызов";
            this.RemCall2058.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(5, 8);
            this.label51.Name = "label51";
            this.label51.Text = "Имя библиотеки";
            // 
            // Dllname2064
            // 
            this.Dllname2064.Location = new System.Drawing.Point(180, 5);
            this.Dllname2064.Name = "Dllname2064";
            this.Dllname2064.Size = new System.Drawing.Size(330, 20);
            this.Dllname2064.TabIndex = 98;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(5, 34);
            this.label52.Name = "label52";
            this.label52.Text = "Подсистема";
            // 
            // SubsysName2064
            // 
            this.SubsysName2064.Location = new System.Drawing.Point(180, 31);
            this.SubsysName2064.Name = "SubsysName2064";
            this.SubsysName2064.Size = new System.Drawing.Size(330, 20);
            this.SubsysName2064.TabIndex = 99;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(5, 60);
            this.label53.Name = "label53";
            this.label53.Text = "Схема";
            // 
            // SchemaName2064
            // 
            this.SchemaName2064.Location = new System.Drawing.Point(180, 57);
            this.SchemaName2064.Name = "SchemaName2064";
            this.SchemaName2064.Size = new System.Drawing.Size(330, 20);
            this.SchemaName2064.TabIndex = 100;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 86);
            this.label54.Name = "label54";
            this.label54.Text = "План";
            // 
            // PlanName2064
            // 
            this.PlanName2064.Location = new System.Drawing.Point(180, 83);
            this.PlanName2064.Name = "PlanName2064";
            this.PlanName2064.Size = new System.Drawing.Size(330, 20);
            this.PlanName2064.TabIndex = 101;
            // 
            // RemCall2064
            // 
            this.RemCall2064.AutoSize = true;
            this.RemCall2064.Location = new System.Drawing.Point(5, 109);
            this.RemCall2064.Name = "RemCall2064";
            this.RemCall2064.TabIndex = 102;
            this.RemCall2064.Text = "Удалённый вызов";
            this.RemCall2064.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(5, 8);
            this.label55.Name = "label55";
            this.label55.Text = "Имя библиотеки";
            // 
            // Dll2097
            // 
            this.Dll2097.Location = new System.Drawing.Point(180, 5);
            this.Dll2097.Name = "Dll2097";
            this.Dll2097.Size = new System.Drawing.Size(330, 20);
            this.Dll2097.TabIndex = 104;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(5, 34);
            this.label56.Name = "label56";
            this.label56.Text = "Локальная подсистема";
            // 
            // LocalDb2097
            // 
            this.LocalDb2097.Location = new System.Drawing.Point(180, 31);
            this.LocalDb2097.Name = "LocalDb2097";
            this.LocalDb2097.Size = new System.Drawing.Size(330, 20);
            this.LocalDb2097.TabIndex = 105;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(5, 60);
            this.label57.Name = "label57";
            this.label57.Text = "Удалённая подсистема";
            // 
            // RemoteDB2097
            // 
            this.RemoteDB2097.Location = new System.Drawing.Point(180, 57);
            this.RemoteDB2097.Name = "RemoteDB2097";
            this.RemoteDB2097.Size = new System.Drawing.Size(330, 20);
            this.RemoteDB2097.TabIndex = 106;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(5, 86);
            this.label58.Name = "label58";
            this.label58.Text = "Схема";
            // 
            // SchemaName2097
            // 
            this.SchemaName2097.Location = new System.Drawing.Point(180, 83);
            this.SchemaName2097.Name = "SchemaName2097";
            this.SchemaName2097.Size = new System.Drawing.Size(330, 20);
            this.SchemaName2097.TabIndex = 107;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(5, 112);
            this.label59.Name = "label59";
            this.label59.Text = "План";
            // 
            // PlanName2097
            // 
            this.PlanName2097.Location = new System.Drawing.Point(180, 109);
            this.PlanName2097.Name = "PlanName2097";
            this.PlanName2097.Size = new System.Drawing.Size(330, 20);
            this.PlanName2097.TabIndex = 108;
            // 
            // RemCall2097
            // 
            this.RemCall2097.AutoSize = true;
            this.RemCall2097.Location = new System.Drawing.Point(5, 135);
            this.RemCall2097.Name = "RemCall2097";
            this.RemCall2097.TabIndex = 109;
            this.RemCall2097.Text = "Удалённый вызов";
            this.RemCall2097.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 8);
            this.label60.Name = "label60";
            this.label60.Text = "Имя библиотеки";
            // 
            // DllName999
            // 
            this.DllName999.Location = new System.Drawing.Point(180, 5);
            this.DllName999.Name = "DllName999";
            this.DllName999.Size = new System.Drawing.Size(330, 20);
            this.DllName999.TabIndex = 111;
            // 
            // lblSchema
            // 
            this.lblSchema.AutoSize = true;
            this.lblSchema.Location = new System.Drawing.Point(5, 34);
            this.lblSchema.Name = "lblSchema";
            this.lblSchema.Text = "Схема";
            // 
            // Schema999
            // 
            this.Schema999.Location = new System.Drawing.Point(180, 31);
            this.Schema999.Name = "Schema999";
            this.Schema999.Size = new System.Drawing.Size(330, 20);
            this.Schema999.TabIndex = 112;
            // 
            // RemCall999
            // 
            this.RemCall999.AutoSize = true;
            this.RemCall999.Location = new System.Drawing.Point(5, 57);
            this.RemCall999.Name = "RemCall999";
            this.RemCall999.TabIndex = 113;
            this.RemCall999.Text = "Удалённый вызов";
            this.RemCall999.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 13);
            this.label61.Name = "label61";
            this.label61.Text = "Оптимизированный маршрут";
            // 
            // ROptimization
            // 
            this.ROptimization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ROptimization.FormattingEnabled = true;
            this.ROptimization.Location = new System.Drawing.Point(200, 10);
            this.ROptimization.Name = "ROptimization";
            this.ROptimization.Size = new System.Drawing.Size(330, 21);
            this.ROptimization.TabIndex = 114;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 40);
            this.label62.Name = "label62";
            this.label62.Text = "Тип обмена";
            // 
            // RMQSType
            // 
            this.RMQSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RMQSType.FormattingEnabled = true;
            this.RMQSType.Items.AddRange(new object[] {
            "Обмен данными",
            "Передача сообщений"});
            this.RMQSType.Location = new System.Drawing.Point(200, 37);
            this.RMQSType.Name = "RMQSType";
            this.RMQSType.Size = new System.Drawing.Size(330, 21);
            this.RMQSType.TabIndex = 115;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 67);
            this.label63.Name = "label63";
            this.label63.Text = "Менеджер очередей";
            // 
            // RMQManager
            // 
            this.RMQManager.Location = new System.Drawing.Point(200, 64);
            this.RMQManager.Name = "RMQManager";
            this.RMQManager.Size = new System.Drawing.Size(330, 20);
            this.RMQManager.TabIndex = 116;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 94);
            this.label64.Name = "label64";
            this.label64.Text = "Входная очередь";
            // 
            // RInputQueue
            // 
            this.RInputQueue.Location = new System.Drawing.Point(200, 91);
            this.RInputQueue.Name = "RInputQueue";
            this.RInputQueue.Size = new System.Drawing.Size(330, 20);
            this.RInputQueue.TabIndex = 117;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 121);
            this.label65.Name = "label65";
            this.label65.Text = "Выходная очередь";
            // 
            // ROutputQueue
            // 
            this.ROutputQueue.Location = new System.Drawing.Point(200, 118);
            this.ROutputQueue.Name = "ROutputQueue";
            this.ROutputQueue.Size = new System.Drawing.Size(330, 20);
            this.ROutputQueue.TabIndex = 118;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 148);
            this.label66.Name = "label66";
            this.label66.Text = "Имя канала";
            // 
            // RChannelName
            // 
            this.RChannelName.Location = new System.Drawing.Point(200, 145);
            this.RChannelName.Name = "RChannelName";
            this.RChannelName.Size = new System.Drawing.Size(330, 20);
            this.RChannelName.TabIndex = 119;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 175);
            this.label67.Name = "label67";
            this.label67.Text = "Имя подключения";
            // 
            // RConnectionName
            // 
            this.RConnectionName.Location = new System.Drawing.Point(200, 172);
            this.RConnectionName.Name = "RConnectionName";
            this.RConnectionName.Size = new System.Drawing.Size(330, 20);
            this.RConnectionName.TabIndex = 120;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 202);
            this.label68.Name = "label68";
            this.label68.Text = "Интервал ожидания";
            // 
            // RWaitInterval
            // 
            this.RWaitInterval.Location = new System.Drawing.Point(200, 199);
            this.RWaitInterval.Name = "RWaitInterval";
            this.RWaitInterval.Size = new System.Drawing.Size(330, 20);
            this.RWaitInterval.TabIndex = 121;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 229);
            this.label69.Name = "label69";
            this.label69.Text = "Число коротких повторов";
            // 
            // RShortRetry
            // 
            this.RShortRetry.Location = new System.Drawing.Point(200, 226);
            this.RShortRetry.Name = "RShortRetry";
            this.RShortRetry.Size = new System.Drawing.Size(330, 20);
            this.RShortRetry.TabIndex = 122;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 256);
            this.label70.Name = "label70";
            this.label70.Text = "Интервал коротких повторов";
            // 
            // RShortInterval
            // 
            this.RShortInterval.Location = new System.Drawing.Point(200, 253);
            this.RShortInterval.Name = "RShortInterval";
            this.RShortInterval.Size = new System.Drawing.Size(330, 20);
            this.RShortInterval.TabIndex = 123;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 283);
            this.label71.Name = "label71";
            this.label71.Text = "Число длинных повторов";
            // 
            // RLongRetry
            // 
            this.RLongRetry.Location = new System.Drawing.Point(200, 280);
            this.RLongRetry.Name = "RLongRetry";
            this.RLongRetry.Size = new System.Drawing.Size(330, 20);
            this.RLongRetry.TabIndex = 124;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 310);
            this.label72.Name = "label72";
            this.label72.Text = "Интервал длинных повторов";
            // 
            // RLongInterval
            // 
            this.RLongInterval.Location = new System.Drawing.Point(200, 307);
            this.RLongInterval.Name = "RLongInterval";
            this.RLongInterval.Size = new System.Drawing.Size(330, 20);
            this.RLongInterval.TabIndex = 125;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 337);
            this.label73.Name = "label73";
            this.label73.Text = "Транспорт";
            // 
            // RMQTransportType
            // 
            this.RMQTransportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RMQTransportType.FormattingEnabled = true;
            this.RMQTransportType.Items.AddRange(new object[] {
            "Привязка к локальному менеджеру",
            "Клиентское подключение",
            "Клиентское подключение через канал"});
            this.RMQTransportType.Location = new System.Drawing.Point(200, 334);
            this.RMQTransportType.Name = "RMQTransportType";
            this.RMQTransportType.Size = new System.Drawing.Size(330, 21);
            this.RMQTransportType.TabIndex = 126;
            // 
            // RAuth
            // 
            this.RAuth.AutoSize = true;
            this.RAuth.Location = new System.Drawing.Point(200, 361);
            this.RAuth.Name = "RAuth";
            this.RAuth.TabIndex = 127;
            this.RAuth.Text = "Аутентификация";
            this.RAuth.UseVisualStyleBackColor = true;
            // 
            // RCrypt
            // 
            this.RCrypt.AutoSize = true;
            this.RCrypt.Location = new System.Drawing.Point(340, 361);
            this.RCrypt.Name = "RCrypt";
            this.RCrypt.TabIndex = 128;
            this.RCrypt.Text = "Шифрование";
            this.RCrypt.UseVisualStyleBackColor = true;
            // 
            // RZip
            // 
            this.RZip.AutoSize = true;
            this.RZip.Location = new System.Drawing.Point(460, 361);
            this.RZip.Name = "RZip";
            this.RZip.TabIndex = 129;
            this.RZip.Text = "Сжатие";
            this.RZip.UseVisualStyleBackColor = true;
            // 
            // SaveRouter
            // 
            this.SaveRouter.Location = new System.Drawing.Point(440, 391);
            this.SaveRouter.Name = "SaveRouter";
            this.SaveRouter.Size = new System.Drawing.Size(90, 23);
            this.SaveRouter.TabIndex = 130;
            this.SaveRouter.Text = "Сохранить";
            this.SaveRouter.UseVisualStyleBackColor = true;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(5, 23);
            this.label74.Name = "label74";
            this.label74.Text = "Описание";
            // 
            // textBox_RouteDescription
            // 
            this.textBox_RouteDescription.Location = new System.Drawing.Point(90, 20);
            this.textBox_RouteDescription.Name = "textBox_RouteDescription";
            this.textBox_RouteDescription.Size = new System.Drawing.Size(430, 20);
            this.textBox_RouteDescription.TabIndex = 131;
            // 
            // button_SaveRouteSettings
            // 
            this.button_SaveRouteSettings.Location = new System.Drawing.Point(430, 515);
            this.button_SaveRouteSettings.Name = "button_SaveRouteSettings";
            this.button_SaveRouteSettings.Size = new System.Drawing.Size(90, 23);
            this.button_SaveRouteSettings.TabIndex = 132;
            this.button_SaveRouteSettings.Text = "Сохранить";
            this.button_SaveRouteSettings.UseVisualStyleBackColor = true;
            // 
            // regButton
            // 
            this.regButton.Location = new System.Drawing.Point(290, 515);
            this.regButton.Name = "regButton";
            this.regButton.Size = new System.Drawing.Size(130, 23);
            this.regButton.TabIndex = 133;
            this.regButton.Text = "Открыть в regedit";
            this.regButton.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(3, 540);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(90, 23);
            this.button13.TabIndex = 134;
            this.button13.Text = "Сохранить";
            this.button13.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры транспорта";
            // events
            this.Path0.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall0.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Path1.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Recfm1.TextChanged += new System.EventHandler(this.ValueChanged);
            this.lrecl1.TextChanged += new System.EventHandler(this.ValueChanged);
            this.lrecl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.Blksize1.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Blksize1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.AddParams1.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall1.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Path2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.MQSType2.SelectedIndexChanged += new System.EventHandler(this.MQSType2_SelectedIndexChanged);
            this.QueueManager2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.ConnectionName2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.ChannelName2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.PutQueue2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.GetQueue2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.WaitInterval2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.WaitInterval2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.Format2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.LocalCodeTable2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.LocalCodeTable2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.RemoteCodeTable2.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemoteCodeTable2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.Transport2.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.Auth2.CheckedChanged += new System.EventHandler(this.Auth2_CheckedChanged);
            this.Crypt2.CheckedChanged += new System.EventHandler(this.Crypt2_CheckedChanged);
            this.Zip2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Path3.TextChanged += new System.EventHandler(this.Path3_TextChanged);
            this.NodeIDVal3.TextChanged += new System.EventHandler(this.ValueChanged);
            this.UpdateNode3.Click += new System.EventHandler(this.UpdateNode3_Click);
            this.RemCall3.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Path4.TextChanged += new System.EventHandler(this.ValueChanged);
            this.WaitInterval4.TextChanged += new System.EventHandler(this.ValueChanged);
            this.WaitInterval4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.RemCall4.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.DatasetName.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Volser5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Recfm5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Lrecl5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Lrecl5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.Blksize5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Blksize5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.Primary5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Primary5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.Secondary5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Secondary5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_KeyPress);
            this.trk.CheckedChanged += new System.EventHandler(this.trk_CheckedChanged);
            this.cyl.CheckedChanged += new System.EventHandler(this.cyl_CheckedChanged);
            this.AdditionalParams5.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall5.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Path16.TextChanged += new System.EventHandler(this.ValueChanged);
            this.DllName16.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall16.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Dllname2053.TextChanged += new System.EventHandler(this.ValueChanged);
            this.LogEvents2053.CheckedChanged += new System.EventHandler(this.LogEvents2053_CheckedChanged);
            this.LogName2053.TextChanged += new System.EventHandler(this.ValueChanged);
            this.ShowMessages2053.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.AllowSounds.CheckedChanged += new System.EventHandler(this.AllowSounds_CheckedChanged);
            this.StartSound.TextChanged += new System.EventHandler(this.ValueChanged);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.StopSound.TextChanged += new System.EventHandler(this.ValueChanged);
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.NotificationSound.TextChanged += new System.EventHandler(this.ValueChanged);
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.WarningSound.TextChanged += new System.EventHandler(this.ValueChanged);
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.ErrorSound.TextChanged += new System.EventHandler(this.ValueChanged);
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.RemCall2053.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.DllName2054.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Carrier2054.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.FormatIn.CheckedChanged += new System.EventHandler(this.SignChanged);
            this.FormatOut.CheckedChanged += new System.EventHandler(this.SignChanged);
            this.SignIn.CheckedChanged += new System.EventHandler(this.SignChanged);
            this.SignOut.CheckedChanged += new System.EventHandler(this.SignChanged);
            this.ArchiveIn.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.ArchiveOut.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.Trash.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.Path2054.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall2054.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Path2055.TextChanged += new System.EventHandler(this.ValueChanged);
            this.DllName2055.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Encrypt2055.CheckedChanged += new System.EventHandler(this.EncryptDecryptCheckedChanged);
            this.Decrypt2055.CheckedChanged += new System.EventHandler(this.EncryptDecryptCheckedChanged);
            this.User2055.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.PC2055.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall2055.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.DllName2058.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall2058.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Dllname2064.TextChanged += new System.EventHandler(this.ValueChanged);
            this.SubsysName2064.TextChanged += new System.EventHandler(this.ValueChanged);
            this.SchemaName2064.TextChanged += new System.EventHandler(this.ValueChanged);
            this.PlanName2064.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall2064.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.Dll2097.TextChanged += new System.EventHandler(this.ValueChanged);
            this.LocalDb2097.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemoteDB2097.TextChanged += new System.EventHandler(this.ValueChanged);
            this.SchemaName2097.TextChanged += new System.EventHandler(this.ValueChanged);
            this.PlanName2097.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall2097.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.DllName999.TextChanged += new System.EventHandler(this.ValueChanged);
            this.Schema999.TextChanged += new System.EventHandler(this.ValueChanged);
            this.RemCall999.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.ROptimization.SelectedIndexChanged += new System.EventHandler(this.RouterChanged);
            this.RMQSType.SelectedIndexChanged += new System.EventHandler(this.RouterChanged);
            this.RMQManager.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RInputQueue.TextChanged += new System.EventHandler(this.RouterChanged);
            this.ROutputQueue.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RChannelName.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RConnectionName.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RWaitInterval.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RShortRetry.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RShortInterval.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RLongRetry.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RLongInterval.TextChanged += new System.EventHandler(this.RouterChanged);
            this.RMQTransportType.SelectedIndexChanged += new System.EventHandler(this.RMQTransportType_SelectedIndexChanged);
            this.RAuth.CheckedChanged += new System.EventHandler(this.RAuth_CheckedChanged);
            this.RCrypt.CheckedChanged += new System.EventHandler(this.RCrypt_CheckedChanged);
            this.RZip.CheckedChanged += new System.EventHandler(this.RouterChanged);
            this.SaveRouter.Click += new System.EventHandler(this.SaveRouter_Click);
            this.textBox_RouteDescription.TextChanged += new System.EventHandler(this.ValueChanged);
            this.button_SaveRouteSettings.Click += new System.EventHandler(this.button_SaveRouteSettings_Click);
            this.regButton.Click += new System.EventHandler(this.regButton_Click);
            this.button13.Click += new System.EventHandler(this.button_SaveRouteSettings_Click);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseMove);
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.contextRoutePC.Opening += new System.ComponentModel.CancelEventHandler(this.contextRoutePC_Opening);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.ToolStripMenuItem7.Click += new System.EventHandler(this.ToolStripMenuItem7_Click);
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Route999.ResumeLayout(false);
            this.Route999.PerformLayout();
            this.Route2097.ResumeLayout(false);
            this.Route2097.PerformLayout();
            this.Route2064.ResumeLayout(false);
            this.Route2064.PerformLayout();
            this.Route2058.ResumeLayout(false);
            this.Route2058.PerformLayout();
            this.Route2055.ResumeLayout(false);
            this.Route2055.PerformLayout();
            this.Route2054.ResumeLayout(false);
            this.Route2054.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Route2053.ResumeLayout(false);
            this.Route2053.PerformLayout();
            this.Route16.ResumeLayout(false);
            this.Route16.PerformLayout();
            this.Route5.ResumeLayout(false);
            this.Route5.PerformLayout();
            this.Route4.ResumeLayout(false);
            this.Route4.PerformLayout();
            this.Route3.ResumeLayout(false);
            this.Route3.PerformLayout();
            this.TransportType2.ResumeLayout(false);
            this.TransportType2.PerformLayout();
            this.Route2.ResumeLayout(false);
            this.Route2.PerformLayout();
            this.Route1.ResumeLayout(false);
            this.Route1.PerformLayout();
            this.Route0.ResumeLayout(false);
            this.Route0.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextRoutePC.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextRoutePC;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.OpenFileDialog SoundDialog;
        private System.Windows.Forms.Panel Route0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Path0;
        private System.Windows.Forms.CheckBox RemCall0;
        private System.Windows.Forms.Panel Route1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Path1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Recfm1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox lrecl1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Blksize1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox AddParams1;
        private System.Windows.Forms.CheckBox RemCall1;
        private System.Windows.Forms.Panel Route2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Path2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox MQSType2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox QueueManager2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ConnectionName2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ChannelName2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox PutQueue2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox GetQueue2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox WaitInterval2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Format2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox LocalCodeTable2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox RemoteCodeTable2;
        private System.Windows.Forms.GroupBox TransportType2;
        private System.Windows.Forms.ComboBox Transport2;
        private System.Windows.Forms.CheckBox Auth2;
        private System.Windows.Forms.CheckBox Crypt2;
        private System.Windows.Forms.CheckBox Zip2;
        private System.Windows.Forms.CheckBox RemCall2;
        private System.Windows.Forms.Panel Route3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Path3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox NodeID3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox NodeIDName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox NodeIDVal3;
        private System.Windows.Forms.Button UpdateNode3;
        private System.Windows.Forms.CheckBox RemCall3;
        private System.Windows.Forms.Panel Route4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox Path4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox WaitInterval4;
        private System.Windows.Forms.CheckBox RemCall4;
        private System.Windows.Forms.Panel Route5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox DatasetName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox Volser5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Recfm5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Lrecl5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Blksize5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox Primary5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox Secondary5;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton trk;
        private System.Windows.Forms.RadioButton cyl;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox AdditionalParams5;
        private System.Windows.Forms.CheckBox RemCall5;
        private System.Windows.Forms.Panel Route16;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox Path16;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox DllName16;
        private System.Windows.Forms.CheckBox RemCall16;
        private System.Windows.Forms.Panel Route2053;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox Dllname2053;
        private System.Windows.Forms.CheckBox LogEvents2053;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox LogName2053;
        private System.Windows.Forms.CheckBox ShowMessages2053;
        private System.Windows.Forms.CheckBox AllowSounds;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox StartSound;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox StopSound;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox NotificationSound;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox WarningSound;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox ErrorSound;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.CheckBox RemCall2053;
        private System.Windows.Forms.Panel Route2054;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox DllName2054;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox Carrier2054;
        private System.Windows.Forms.CheckBox FormatIn;
        private System.Windows.Forms.CheckBox FormatOut;
        private System.Windows.Forms.CheckBox SignIn;
        private System.Windows.Forms.CheckBox SignOut;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox ArchiveIn;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox ArchiveOut;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox Trash;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox Path2054;
        private System.Windows.Forms.CheckBox RemCall2054;
        private System.Windows.Forms.Panel Route2055;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox Path2055;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox DllName2055;
        private System.Windows.Forms.CheckBox Encrypt2055;
        private System.Windows.Forms.CheckBox Decrypt2055;
        private System.Windows.Forms.CheckBox User2055;
        private System.Windows.Forms.CheckBox PC2055;
        private System.Windows.Forms.CheckBox RemCall2055;
        private System.Windows.Forms.Panel Route2058;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox DllName2058;
        private System.Windows.Forms.CheckBox RemCall2058;
        private System.Windows.Forms.Panel Route2064;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox Dllname2064;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox SubsysName2064;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox SchemaName2064;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox PlanName2064;
        private System.Windows.Forms.CheckBox RemCall2064;
        private System.Windows.Forms.Panel Route2097;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox Dll2097;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox LocalDb2097;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox RemoteDB2097;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox SchemaName2097;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox PlanName2097;
        private System.Windows.Forms.CheckBox RemCall2097;
        private System.Windows.Forms.Panel Route999;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox DllName999;
        private System.Windows.Forms.Label lblSchema;
        private System.Windows.Forms.TextBox Schema999;
        private System.Windows.Forms.CheckBox RemCall999;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox ROptimization;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox RMQSType;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox RMQManager;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox RInputQueue;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox ROutputQueue;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox RChannelName;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox RConnectionName;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox RWaitInterval;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox RShortRetry;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox RShortInterval;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox RLongRetry;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox RLongInterval;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox RMQTransportType;
        private System.Windows.Forms.CheckBox RAuth;
        private System.Windows.Forms.CheckBox RCrypt;
        private System.Windows.Forms.CheckBox RZip;
        private System.Windows.Forms.Button SaveRouter;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBox_RouteDescription;
        private System.Windows.Forms.Button button_SaveRouteSettings;
        private System.Windows.Forms.Button regButton;
        private System.Windows.Forms.Button button13;
    }
}
