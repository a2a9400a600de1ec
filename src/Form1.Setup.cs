using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TransportParam_2_0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Признак несохранённых изменений
        /// </summary>
        private bool changed = false;

        /// <summary>
        /// Режим доступа: true - изменение, false - просмотр
        /// </summary>
        private bool AccessMode;

        /// <param name="accessMode">true - обычный режим, false - режим просмотра</param>
        public Form1(bool accessMode)
        {
            InitializeComponent();
            this.AccessMode = accessMode;
            SetForm(accessMode);
            SetRouteGroups();
            Program.UseMF = false;
            tabControl1.SelectedIndex = 0;
            SetPCTabControl();
        }

        /// <summary>
        /// Панели параметров маршрутов всех типов
        /// </summary>
        private List<Panel> RoutePanels()
        {
            return new List<Panel>() { Route0, Route1, Route2, Route3, Route4, Route5, Route16, Route2053, Route2054, Route2055, Route2058, Route2064, Route2097, Route999 };
        }

        /// <summary>
        /// Настраивает форму по режиму доступа: в режиме просмотра панели недоступны, а команды изменения выключены
        /// </summary>
        private void SetForm(bool accessMode)
        {
            foreach (Panel p in RoutePanels())
                p.Enabled = accessMode;
            textBox_RouteDescription.ReadOnly = !accessMode;
            toolStripMenuItem1.Enabled = accessMode;
            toolStripMenuItem2.Enabled = accessMode;
            toolStripMenuItem3.Enabled = accessMode;
            toolStripMenuItem5.Enabled = accessMode;
            toolStripMenuItem6.Enabled = accessMode;
            toolStripMenuItem9.Enabled = accessMode;
            // Вставка появляется только после копирования
            toolStripMenuItem5.Visible = false;
            button_SaveRouteSettings.Enabled = false;
            button13.Enabled = false;
            SaveRouter.Enabled = false;
        }

        /// <summary>
        /// Скрывает панели параметров всех типов маршрутов
        /// </summary>
        private void SetRouteGroups()
        {
            foreach (Panel p in RoutePanels())
                p.Visible = false;
        }

        /// <summary>
        /// Загружает маршруты ПК из реестра в Program.PCRouteCollection и в dataGridView1
        /// </summary>
        private void SetPCTabControl()
        {
            dataGridView1.Rows.Clear();
            Program.PCRouteCollection.Clear();
            foreach (string name in Program.rM.GetListOfRoutes())
                Program.PCRouteCollection.Add(Program.rM.RTAConversion(Program.rM.GetRoute(name, false)));
            Program.PCRouteCollection.Sort(new RouteComparer());
            // A copy: adding the first row shows that route, which puts it back into the collection
            foreach (PCUndefTP route in Program.PCRouteCollection.ToArray())
            {
                string name = route.Name.Substring(route.Name.LastIndexOf("\\") + 1);
                // The row is filled before it is added: adding selects it, and selecting reads its name
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dataGridView1, name, GetRouteType(route).ToString());
                int index = dataGridView1.Rows.Add(row);
                if (GetRouteType(route) == 2 && RegistryManager.IsConnectionRoute(RegistryManager.Is64bitSystem(), name))
                    ApplyStyles(dataGridView1.Rows[index].Cells[0]);
            }
        }

        /// <summary>
        /// Переносит список маршрутов ЦВК и кнопку сохранения на вкладку подключения и загружает маршруты с ЦВК
        /// </summary>
        private void SetMFTabControl(TabPage page)
        {
            dataGridView2.Parent = page;
            button13.Parent = page;
            dataGridView2.Rows.Clear();
            Program.PCRouteCollection.Clear();
            ConnectionSettings connection = Program.RemM.GetConnectionSettings(page.AccessibleDescription);
            List<string> names = Program.RemM.ExtractMFRoutes(connection);
            if (names == null)
                return;
            foreach (string name in names)
            {
                object route = Program.RemM.GetMFRoute(name, connection);
                if (route == null)
                    continue;
                Program.PCRouteCollection.Add(route);
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dataGridView2, name, Program.RouteType.ToString());
                dataGridView2.Rows.Add(row);
            }
        }

        /// <summary>
        /// Создание маршрута
        /// </summary>
        private void AddRoute(bool mf)
        {
            DataGridView dgv = SetDataGrid(mf);
            int position = dgv.SelectedRows.Count != 0 ? dgv.SelectedRows[0].Index : 0;
            SetRoute sr = new SetRoute(this, 0, position, mf);
            sr.ShowDialog();
        }

        /// <summary>
        /// Удаление выбранного маршрута после подтверждения
        /// </summary>
        private void DeleteRoute()
        {
            DataGridView dgv = SetDataGrid(Program.UseMF);
            string name = dgv.SelectedRows[0].Cells[0].Value.ToString();
            if (MessageBox.Show("Удалить маршрут " + name + "?", "Удаление маршрута", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            try
            {
                object route = GetRouteBySelection(name);
                if (Program.UseMF)
                {
                    Program.RemM.SendToMF(route, name, false, Program.RemM.GetConnectionSettings(tabControl1.SelectedTab.AccessibleDescription));
                    Program.RemM.MFRouteNames.Remove(name.ToUpper());
                }
                else
                    Program.rM.DelRouteFromReg(name, false);
                changed = false;
                // The row goes first: selecting the next row reloads that route in the collection
                dgv.Rows.RemoveAt(dgv.SelectedRows[0].Index);
                Program.PCRouteCollection.Remove(route);
                ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 4u, "Маршрут " + name + " удален");
            }
            catch (Exception ex)
            {
                ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE8520012u, "Ошибка удаления маршрута", "Не удалось удалить маршрут " + name + ". Причина: " + ex.Message);
                ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE8520012u, "Не удалось удалить маршрут " + name);
            }
        }

        /// <summary>
        /// Отмечает флажки по битам параметра Options, начиная с бита shift: первый флажок - младший бит (обратно GetOptionsValue)
        /// </summary>
        private void SetOptionsCheckbox(int options, int shift, List<CheckBox> checks)
        {
            for (int i = 0; i < checks.Count; i++)
                checks[i].Checked = ((options >> (shift + i)) & 0x01) == 0x01;
        }

        /// <summary>
        /// Изменение типа маршрута
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            DataGridView dgw = this.SetDataGrid(Program.UseMF);
            SetRoute sr = new SetRoute(this, 1, dgw.SelectedRows[0].Index, Program.UseMF);
            sr.ShowDialog();
        }
    }
}
