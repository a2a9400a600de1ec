using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Microsoft.Win32;

namespace TransportParam_2_0
{
    /// <summary>
    /// Работа с ветвью маршрутизатора в реестре: маршруты (подразделы ветви) и параметры самого маршрутизатора (значения ветви)
    /// </summary>
    class RegistryManager
    {
        /// <summary>
        /// Ветвь маршрутизатора в HKEY_LOCAL_MACHINE
        /// </summary>
        public const string RouterPath = "SOFTWARE\\VELVERO\\Router";

        /// <summary>
        /// Раздел, подразделы которого - маршруты
        /// </summary>
        public RegistryKey VELVERORoot;

        /// <summary>
        /// Раздел с параметрами маршрутизатора
        /// </summary>
        public RegistryKey Router;

        /// <summary>
        /// Проверяет, может ли пользователь изменять ветвь маршрутизатора. Пробный подраздел создаётся
        /// и сразу удаляется, значения не пишутся, так что недописанного раздела не остаётся.
        /// </summary>
        public static bool GetRegistryRights()
        {
            try
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(RouterPath))
                {
                    string probe = "TransportParam.Rights." + Guid.NewGuid().ToString("N");
                    root.CreateSubKey(probe).Close();
                    root.DeleteSubKey(probe, false);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Открывает ветвь маршрутизатора: для записи (создавая её) при наличии прав, иначе только для чтения.
        /// Ключ, который не удалось открыть, остаётся null.
        /// </summary>
        public RegistryManager(bool rights)
        {
            VELVERORoot = OpenRouterKey(rights);
            Router = OpenRouterKey(rights);
        }

        private static RegistryKey OpenRouterKey(bool writable)
        {
            try
            {
                if (writable)
                    return Registry.LocalMachine.CreateSubKey(RouterPath);
                return Registry.LocalMachine.OpenSubKey(RouterPath, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Имена маршрутов
        /// </summary>
        public string[] GetListOfRoutes()
        {
            // In name order, as the Windows registry lists them
            string[] names = VELVERORoot.GetSubKeyNames();
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            return names;
        }

        /// <summary>
        /// Тип маршрута (значение TransferType); маршрут без него - типа 0
        /// </summary>
        public int GetRouteType(string name, bool mf)
        {
            using (RegistryKey key = VELVERORoot.OpenSubKey(name))
                return Convert.ToInt32(key.GetValue("TransferType", 0));
        }

        /// <summary>
        /// Читает маршрут из реестра: все его значения попадают в UndeclaredParams, тип - в TransferType
        /// </summary>
        public object GetRoute(string name, bool mf)
        {
            using (RegistryKey key = VELVERORoot.OpenSubKey(name))
            {
                PCUnknownTP route = new PCUnknownTP(VELVERORoot.Name + "\\" + name, Convert.ToInt32(key.GetValue("TransferType", 0)));
                route.UndeclaredParams = new Dictionary<string, object>();
                foreach (string valueName in key.GetValueNames())
                    route.UndeclaredParams[valueName] = key.GetValue(valueName);
                return route;
            }
        }

        /// <summary>
        /// Делает из прочитанного маршрута объект класса, атрибут RouteType которого совпадает с его типом
        /// (шаблоны TPConstants.RouteTemplates), иначе PCUnknownTP. Значения переносятся в одноимённые свойства,
        /// значения без свойства остаются в UndeclaredParams.
        /// </summary>
        public object RTAConversion(object route)
        {
            PCUnknownTP raw = (PCUnknownTP)route;
            object result = SetRoute.CreateNewRoute(raw.TransferType, raw.Name, raw.TransferType.ToString());

            Dictionary<string, object> undeclared = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> value in raw.UndeclaredParams)
            {
                PropertyInfo pi = result.GetType().GetProperty(value.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (pi != null && pi.Name != "Name" && pi.Name != "UndeclaredParams" && pi.CanWrite)
                {
                    try
                    {
                        Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                        pi.SetValue(result, t.IsInstanceOfType(value.Value) ? value.Value : Convert.ChangeType(value.Value, t), null);
                    }
                    catch (Exception)
                    {
                        // A value of another kind than its property stays as it was read
                        undeclared[value.Key] = value.Value;
                    }
                }
                // The type is carried by the class itself
                else if (!value.Key.Equals("TransferType", StringComparison.OrdinalIgnoreCase))
                    undeclared[value.Key] = value.Value;
            }
            ((PCUndefTP)result).UndeclaredParams = undeclared;
            return result;
        }

        /// <summary>
        /// Записывает маршрут в реестр: каждое свойство и каждый параметр из UndeclaredParams - значением раздела маршрута,
        /// тип - значением TransferType. Для маршрута типа 3 NodeID пишется ещё и в значение, указанное его путём.
        /// </summary>
        public void WriteRouteToRegistry(string name, object route, bool isNew, bool mf)
        {
            using (RegistryKey key = isNew ? VELVERORoot.CreateSubKey(name) : VELVERORoot.OpenSubKey(name, true))
            {
                foreach (PropertyInfo pi in route.GetType().GetProperties())
                    if (pi.Name != "Name" && pi.Name != "UndeclaredParams" && pi.Name != "TransferType")
                        SetValue(key, pi.Name, pi.GetValue(route, null));
                if (((PCUndefTP)route).UndeclaredParams != null)
                    foreach (KeyValuePair<string, object> value in ((PCUndefTP)route).UndeclaredParams)
                        SetValue(key, value.Key, value.Value);
                int type = route is PCUnknownTP ? ((PCUnknownTP)route).TransferType : ((RouteType)route.GetType().GetCustomAttributes(typeof(RouteType), false)[0]).routeType;
                key.SetValue("TransferType", type, RegistryValueKind.DWord);
            }
            PCRegTP reg = route as PCRegTP;
            if (reg != null && !String.IsNullOrEmpty(reg.Path))
            {
                string path = reg.Path;
                using (RegistryKey node = path.Contains("\\") ? Registry.LocalMachine.CreateSubKey(path.Remove(path.LastIndexOf("\\"))) : null)
                    (node ?? VELVERORoot).SetValue(path.Substring(path.LastIndexOf("\\") + 1), reg.NodeID ?? "", RegistryValueKind.String);
            }
        }

        /// <summary>
        /// Записывает значение по его типу (int - DWORD, byte[] - двоичное, иначе строка); null удаляет значение
        /// </summary>
        private static void SetValue(RegistryKey key, string name, object value)
        {
            if (value == null)
                key.DeleteValue(name, false);
            else if (value is int)
                key.SetValue(name, value, RegistryValueKind.DWord);
            else if (value is byte[])
                key.SetValue(name, value, RegistryValueKind.Binary);
            else
                key.SetValue(name, value.ToString(), RegistryValueKind.String);
        }

        /// <summary>
        /// Значение узла маршрута типа 3: путь "раздел\значение" от HKEY_LOCAL_MACHINE, без раздела - значение ветви маршрутизатора
        /// </summary>
        public string GetRegAuthData(string path)
        {
            if (!path.Contains("\\"))
                return Convert.ToString(VELVERORoot.GetValue(path, ""));
            using (RegistryKey node = Registry.LocalMachine.OpenSubKey(path.Remove(path.LastIndexOf("\\"))))
                return node == null ? "" : Convert.ToString(node.GetValue(path.Substring(path.LastIndexOf("\\") + 1), ""));
        }

        /// <summary>
        /// Удаляет раздел маршрута
        /// </summary>
        public void DelRouteFromReg(string name, bool mf)
        {
            VELVERORoot.DeleteSubKeyTree(name);
        }

        /// <summary>
        /// Текст подсказки панели маршрута: нераспознанные параметры, по одному в строке
        /// </summary>
        public string GetAdditionalParams(object route, string name)
        {
            StringBuilder text = new StringBuilder();
            if (((PCUndefTP)route).UndeclaredParams != null)
                foreach (KeyValuePair<string, object> value in ((PCUndefTP)route).UndeclaredParams)
                    text.AppendLine(value.Key + " = " + (value.Value is byte[] ? BitConverter.ToString((byte[])value.Value) : Convert.ToString(value.Value)));
            return text.ToString();
        }

        /// <summary>
        /// Является ли маршрут маршрутом активного подключения (его значение IsConnectionRoute равно 1)
        /// </summary>
        public static bool IsConnectionRoute(bool is64bit, string routeName)
        {
            using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, is64bit ? RegistryView.Registry64 : RegistryView.Registry32))
            using (RegistryKey key = hklm.OpenSubKey(RouterPath + "\\" + routeName))
                return key != null && Convert.ToInt32(key.GetValue("IsConnectionRoute", 0)) == 1;
        }

        public static bool Is64bitSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>
        /// Значение параметра маршрутизатора или null
        /// </summary>
        public object GetRouterValue(string name)
        {
            return Router.GetValue(name);
        }

        /// <summary>
        /// Записывает параметры маршрутизатора; пустой параметр удаляет значение
        /// </summary>
        public void WriteRouterValues(PCRouter router)
        {
            foreach (PropertyInfo pi in router.GetType().GetProperties())
                SetValue(Router, pi.Name, pi.GetValue(router, null));
        }
    }
}
