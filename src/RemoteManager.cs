/*
 * Connects to a remote end through the native Basic.dll library and moves route parameter records
 * over that link in both directions. SetConnection must succeed first: it fills a
 * ConnectionSettings with a path handle, a remote connection handle and a subpath, and loads the
 * two recode tables that every later text conversion uses. ExtractMFRoutes receives a list of
 * route names, which it splits at zero bytes. GetMFRoute and SendToMF both get a per-route path
 * from Get_Qualify_Set. GetMFRoute then turns a received record into a route object chosen by its
 * type code, and SendToMF sends a record built by GetPointerToRoute from the type named in the
 * route class's attribute. RemoveConnection cancels the stream that SetConnection opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;


namespace TransportParam_2_0
{
    /// <summary>
    /// Keeps the state that calls share: the two recode tables filled by SetConnection and the last
    /// route name list from ExtractMFRoutes. Most methods take the ConnectionSettings they work on
    /// as a parameter rather than reading the connection field.
    /// </summary>
    class RemoteManager
    {
        /// <summary>
        /// Filled only by ExtractMFRoutes. GetListOfRoutes returns a copy of it as an array.
        /// </summary>
        public List<string> MFRouteNames = new List<string>();
        /// <summary>
        /// Read only by GetConnectionSettings. SetConnection has a parameter with the same name,
        /// which hides this field, so SetConnection fills the caller's object and never this field.
        /// </summary>
        public ConnectionSettings connection;

        /// <summary>
        /// Every native call below returns an int status, and each caller here treats a negative
        /// value as failure. Pointers that come back through out or ref parameters are buffers made
        /// on the native side, and this class hands some of them back to BasicDelBuf.
        /// </summary>
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int Receive(IntPtr ref_Respath, out IntPtr ref_result, uint optflag);
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int Send(IntPtr ref_path, IntPtr ref_message, uint length, uint optflag);
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int Get_SubPath(IntPtr ref_Path, ref IntPtr ref_Subpath, uint OptFlag);
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int Set_SubPath(IntPtr ref_Path, IntPtr ref_Subpath, out IntPtr ref_Respath, uint optflag);
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int BasicDelBuf(IntPtr p);
        [DllImport("Basic.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int Get_RecodeTable(sbyte[] table, int sourceTable, int DestTable);
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int PathConvert(IntPtr ref_Path, sbyte[] table);

        /// <summary>
        /// ref_Path is passed in both directions, so SetConnection keeps whatever pointer comes
        /// back in connection.refPath. ref_conn must point to at least 4 writable bytes.
        /// </summary>
        [DllImport("Basic.dll", CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetStreamOptimization([In, Out] ref IntPtr ref_Path, IntPtr ref_conn);
        /// <summary>
        /// RemoveConnection passes the 4-byte value that SetStreamOptimization wrote, read back as
        /// an unsigned number.
        /// </summary>
        [DllImport("Basic.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int CancelStreamOptimization(IntPtr ref_path, uint remoteConn, int optFlag);

        /// <summary>
        /// Used on outgoing text in SendToMF and GetPointerToRoute. Both tables are written only by
        /// Get_RecodeTable inside SetConnection, so conversions before a successful SetConnection
        /// use arrays that were never filled.
        /// </summary>
        public sbyte[] Table1251to1025 = new sbyte[255];
        /// <summary>
        /// Used on incoming text in GetMFRoute, both in the bulk conversion of the record body and
        /// in the per-field conversions in its switch.
        /// </summary>
        public sbyte[] Table1025to1251 = new sbyte[255];

        /// <summary>
        /// Opens the link in a fixed order: path and stream optimization, then the subpath, then
        /// one recode table per direction. It returns false at the first step that fails, so later
        /// steps never run, and it returns true only when all four succeed. Results are written
        /// into the connection argument, which the other methods receive later.
        /// </summary>
        public bool SetConnection(PCMQTransParam connectionRoute, ConnectionSettings connection)
        {
            // Holds the last native status so the catch block can report it. It stays 0 if an
            // exception is thrown before the first native call.
            int i = 0;
            try 
	        {
                // Keeps the text after the last backslash of the route name and puts ':' before
                // it. For example, "A\B\HOST1" becomes ":HOST1". With no backslash, LastIndexOf
                // gives -1, so the whole name is kept.
                string path = ":" + connectionRoute.Name.Substring(connectionRoute.Name.LastIndexOf("\\") + 1);
                string subpath = connectionRoute.Path;
                connection.refPath = Marshal.StringToCoTaskMemAnsi(path);
               // This 4-byte block receives the remote connection value. It is stored in
               // RemoteConnect, and RemoveConnection later reads it back with ReadInt32.
               IntPtr remCon = Marshal.AllocCoTaskMem(4); 
                i = SetStreamOptimization(ref connection.refPath, remCon);
                // Stored before the status is checked, so RemoteConnect is set even when the call
                // fails.
                connection.RemoteConnect = remCon;
                if (i < 0)
                {
                    ApplicationLogRecord.SendLog(Program.LogLevels.Warning, 0xA8520101, "Не удалось подключиться по удалённому маршруту. Код Basic: 0x" + Convert.ToString(i, 16));
                    return false;
                }

                // The subpath string is placed in native memory and passed by ref to Get_SubPath
                // with optflag 1, which may swap the pointer in connection.refSubpath.
                connection.refSubpath = Marshal.StringToCoTaskMemAnsi(subpath);
                uint optflag = 1;
                i = Get_SubPath(connection.refPath, ref connection.refSubpath, optflag);
                if (i < 0)
                {
                    ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520102,"Ошибка установки соединения","Неправильная настройка удаленого маршрута: отсутствует либо некорректен путь. Код Basic: " + Convert.ToString(i, 16));
                    ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520102, "Неправильная настройка удаленого маршрута: отсутствует либо некорректен путь. Код Basic: " + Convert.ToString(i, 16));
                    return false;
                } 
                // The two tables are fetched one after the other. If the second fetch fails, the
                // method returns false, but the first table has already been overwritten.
                i = Get_RecodeTable(Table1251to1025, 1251, 1025);
                if (i < 0)
                {
                    ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520103, "Ошибка инициализации таблиц перекодировки", "Не удалось получить таблицу перекодировки с ЦВК. " +
                        "Код Basic: " + Convert.ToString(i, 16));
                    ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520103, "Ошибка инициализации таблицы перекодировки. Не удалось инициализировать таблицу перекодировки при подключении к ЦВК. Код Basic: " + Convert.ToString(i, 16));
                    return false;
                }
                i = Get_RecodeTable(Table1025to1251, 1025, 1251);
                if (i < 0)
                {
                    ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520103, "Ошибка получения таблиц перекодировки", "Не удалось получить таблицу перекодировки с ЦВК. " +
                        "Код Basic: " + Convert.ToString(i, 16));
                    ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520103, "Ошибка инициализации таблицы перекодировки. Не удалось инициализировать таблицу перекодировки при подключении к ЦВК. Код Basic: " + Convert.ToString(i, 16));
                    return false;
                }
                return true;
	        }
	       catch 
	        {
                // Unlike the other messages, this one adds the status in decimal, not in hex.
                ApplicationLogRecord.SendLog(Program.LogLevels.Warning, 0xE8520104, "Не удалось подключиться к ЦВК:" + i);
                return false;
	        }
        }
        /// <summary>
        /// Returns the received route names, or null after a failed native call or a failed name
        /// check. On success it also replaces MFRouteNames with the same list object it returns. It
        /// needs the refPath and refSubpath that SetConnection stored, and it overwrites
        /// connection.refRespath.
        /// </summary>
        public List<string> ExtractMFRoutes(ConnectionSettings connection)
        {
            List<string> routenames = new List<string>();
            IntPtr buffer = IntPtr.Zero;
            // Set_SubPath gives the path in a buffer of its own.
            int res = Set_SubPath(connection.refPath, connection.refSubpath, out connection.refRespath, 0);
            if (res < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520201, "Ошибка получения данных с ЦВК", "Не удалось установить маршрут второго уровня: ошибка " + Convert.ToString(res, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520201, "Не удалось установить маршрут второго уровня: ошибка " + Convert.ToString(res, 16));
                return null;
            }
            // On success, buffer points to the received names and res is treated as its
            // length in bytes.
            res = Receive(connection.refRespath, out buffer, 0x80000000);
            if (res < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520202, "Ошибка получения данных с ЦВК", "Не удалось получить список маршрутов: ошибка " + Convert.ToString(res, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520202, "Не удалось получить список маршрутов: ошибка " + Convert.ToString(res, 16));
                return null;
            }

            // The check applies only to the first zero-terminated string in the buffer. It must be
            // one or more ASCII letters or digits; an empty first name fails too. On failure the
            // buffer is released and null is returned with nothing logged.
            string t = Marshal.PtrToStringAnsi(buffer);
            if (!Regex.IsMatch(t, @"^[a-zA-Z0-9]+$", RegexOptions.IgnoreCase))
            {
                BasicDelBuf(buffer);
                return null;
            }
            // i is the byte offset into the native buffer, and j is the index of the last byte
            // held in buff. Each zero byte ends a name. For example, with bytes 'A','B',0,'C',0
            // and res 5, the result is ["AB","C"]. Any bytes after the last zero are not added.
            int i = 0;
            int j = -1;
            List<byte> buff = new List<byte>();
            do
            {
                j++;
                buff.Add(Marshal.ReadByte(buffer, i));
                if (buff[j] == 0x00)
                {
                    buff.RemoveAt(j);
                    // ASCII decoding turns each byte above 0x7F into '?', so names are expected to
                    // be plain ASCII.
                    routenames.Add(Encoding.ASCII.GetString(buff.ToArray()));
                    buff.Clear();
                    j = -1;
                }
                i++;
            } while (i != res);
            // Released only after every byte has been copied into managed lists, because buffer
            // points to native memory.
            BasicDelBuf(buffer);
            MFRouteNames = routenames;
            return routenames;
        }
        /// <summary>
        /// Returns a route object for one name, or null when the path cannot be built or the
        /// receive fails. When Receive returns 0 it gives a PCUndefTP named "EMPTY" instead. Every
        /// non-null return except "EMPTY" also sets Program.RouteType to the record's type code.
        /// The concrete class depends on that type code.
        /// </summary>
        public object GetMFRoute(string name, ConnectionSettings connection)
        {
            IntPtr ref_newpath = IntPtr.Zero;
            IntPtr record = IntPtr.Zero;
            int status = Get_Qualify_Set(name, out ref_newpath, connection);
            if (status < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520203, "Ошибка получения данных", "Не удалось составить путь и карту доступа: ошибка " + Convert.ToString(status, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520203, "Не удалось составить путь и карту доступа: ошибка " + Convert.ToString(status, 16));
                return null;
            }
            // Flag 0 here, while ExtractMFRoutes uses 0x80000000 for its list.
            status = Receive(ref_newpath, out record, 0);
            if (status < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520204, "Ошибка получения данных", "Не удалось получить параметры маршрута: ошибка " + Convert.ToString(status, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520204, "Не удалось получить данные по маршруту: ошибка " + Convert.ToString(status, 16));
                return null;
            }
            if (status == 0)
                return new PCUndefTP("EMPTY");
            // Only the common header is read at first, to get the type. Each case below reads the
            // same record again as its own struct.
            object parameters = Marshal.PtrToStructure(record, typeof(MFRoute));
            // The type field is stored with its bytes in the opposite order, and GetInteger
            // reverses them. For example, a field that reads as 0x06080000 gives 0x806.
            int type = GetInteger(((MFRoute)parameters).TrType);
             // The types 0x806, 0x831, 0x810 and 0x80A, and any type not found in
             // TPConstants.MFRouteTemplates, skip the bulk conversion. Their text fields are
             // converted one at a time in the switch instead.
             if (!(type == 0x806 || type == 0x831 || type == 0x810 || type == 0x80A || IsOtherRoute(type)))
             {
                  // Conversion starts just past the MFRoute header, so the header bytes, including
                  // the type, stay as received. One status, compared by its hex text, is not
                  // treated as an error.
                  status = PathConvert(record + Marshal.SizeOf(typeof(MFRoute)), Table1025to1251); 
                    if (status < 0 && !Convert.ToString(status, 16).Equals("e80300f0"))
                    {
                        ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520205, "Ошибка получения данных", "Не удалось конвертировать буфер : ошибка " + Convert.ToString(status, 16));
                        ApplicationLogRecord.SendLog(Program.LogLevels.Error, 16, "Не удалось конвертировать буфер: ошибка " + Convert.ToString(status, 16));
                        return null;
                     }
             }

            // Each case casts the record to its struct and byte-swaps numeric fields with
            // GetInteger or GetTables before building the route object. Types 0x00 and 0x03 both
            // give a PCUndefTP. Any type without its own case goes to default, which reads the
            // record as ExternTransParamMF and keeps the raw type in PCUnknownTP.
            switch (type)
            {
                case 0x00:
                    UndefTransParamMF undef = (UndefTransParamMF)Marshal.PtrToStructure(record, typeof(UndefTransParamMF));
                    PCUndefTP u = new PCUndefTP(name, new string(undef.path), GetInteger(undef.GeneralInfo.RemCll));
                    Program.RouteType = type;
                    return u;
                case 0x01:
                    CommTransParamMF comm = (CommTransParamMF)Marshal.PtrToStructure(record, typeof(CommTransParamMF));
                    PCCommTP c = new PCCommTP(name, new string(comm.subpath), GetInteger(comm.GeneralInfo.RemCll), new string (comm.recfm), GetTables(comm.lrecl), GetTables(comm.blksize), new string(comm.addparams));
                    Program.RouteType = type;
                    return c;
                case 0x02:
                    MQTransParamMF mq = (MQTransParamMF)Marshal.PtrToStructure(record, typeof(MQTransParamMF));
                    PCMQTransParam mqtp = new PCMQTransParam(name, new string(mq.SubPath), GetInteger(mq.GeneralInfo.RemCll), mq.MQS_Type, new string(mq.QMName), new string(mq.PQName), new string(mq.GQName), new string(mq.Format),
                        GetTables(mq.LocalCodeTable), GetTables(mq.RemoteCodeTable), GetInteger(mq.WaitInterval), BitConverter.GetBytes(GetInteger(mq.TransportType)), new string(mq.ConnName), new string(mq.Channel));
                    Program.RouteType = type;
                    return mqtp;
                case 0x03:
                    undef = (UndefTransParamMF)Marshal.PtrToStructure(record, typeof(UndefTransParamMF));
                    PCUndefTP undp = new PCUndefTP(name, new string(undef.path), GetInteger(undef.GeneralInfo.RemCll));
                    Program.RouteType = type;
                    return undp;
                case 0x04:
                    DirTransParamMF dir = (DirTransParamMF)Marshal.PtrToStructure(record, typeof(DirTransParamMF));
                    PCDirTP dp = new PCDirTP(name, new string(dir.Path), GetInteger(dir.GeneralInfo.RemCll), GetInteger(dir.WaitInterval));
                    Program.RouteType = type;
                    return dp;
                case 0x05:
                    DatasetTransParamMF dtp = (DatasetTransParamMF)Marshal.PtrToStructure(record, typeof(DatasetTransParamMF));
                    // The path argument is an empty string. The dataset name goes in as the last
                    // argument, and lrecl and blksize are swapped and then cast to int.
                    MFDatasetTP mfdtp = new MFDatasetTP(name, "", GetInteger(dtp.GeneralInfo.RemCll), new string(dtp.recfm), (int)GetTables(dtp.lrecl), (int)GetTables(dtp.blksize), new string(dtp.volser), dtp.alcunit, GetInteger(dtp.primaryUnitCount), GetInteger(dtp.secondaryUnitCount), new string(dtp.addparams),
                        new string (dtp.datasetName));
                    Program.RouteType = type;
                    return mfdtp;
                case 0x806:
                    SignTransParamMF sign = (SignTransParamMF)Marshal.PtrToStructure(record, typeof(SignTransParamMF));
                    // Each text field is copied to native memory, converted in place with
                    // Table1025to1251, and read back into the struct field. The read-back stops at
                    // the first zero, so the new char array holds only the text, without the
                    // padding of the fixed field.
                    IntPtr text = Marshal.StringToCoTaskMemAnsi(new string(sign.ArchiveIn));
                    PathConvert(text, Table1025to1251);
                    sign.ArchiveIn = Marshal.PtrToStringAnsi(text).ToCharArray();
                    text = Marshal.StringToCoTaskMemAnsi(new string(sign.ArchiveOut));
                    PathConvert(text, Table1025to1251);
                    sign.ArchiveOut = Marshal.PtrToStringAnsi(text).ToCharArray();
                    text = Marshal.StringToCoTaskMemAnsi(new string(sign.Trash));
                    PathConvert(text, Table1025to1251);
                    sign.Trash = Marshal.PtrToStringAnsi(text).ToCharArray();
                    text = Marshal.StringToCoTaskMemAnsi(new string(sign.SubPath));
                    PathConvert(text, Table1025to1251);
                    sign.SubPath = Marshal.PtrToStringAnsi(text).ToCharArray();
                    text = Marshal.StringToCoTaskMemAnsi(new string(sign.DllName));
                    PathConvert(text, Table1025to1251);
                    sign.DllName = Marshal.PtrToStringAnsi(text).ToCharArray();
                    // KeyUnitType >> 8 keeps the upper byte; for example, 0x0300 gives 3. The next
                    // two arguments are fixed as (short)0 and "".
                    PCSignTP spc = new PCSignTP(name, new string(sign.SubPath), GetInteger(sign.GeneralInfo.RemCll), new string(sign.DllName), sign.KeyUnitType >> 8, (short)0, "",
                        GetInteger(sign.Options), new string(sign.ArchiveIn), new string(sign.ArchiveOut), new string(sign.Trash));
                    Program.RouteType = type;
                    return spc;
                case 0x80A:
                    ExternTransParamMF eFormMF = (ExternTransParamMF)Marshal.PtrToStructure(record, typeof(ExternTransParamMF));
                    text = Marshal.StringToCoTaskMemAnsi(new string(eFormMF.dllname));
                    PathConvert(text, Table1025to1251);
                    eFormMF.dllname = Marshal.PtrToStringAnsi(text).ToCharArray();
                    // Only dllname gets per-field conversion here; path is passed as read from the
                    // record.
                    PCAuthTP eat = new PCAuthTP(name, new string(eFormMF.path), GetInteger(eFormMF.GeneralInfo.RemCll), new string (eFormMF.dllname));
                    Program.RouteType = type;
                    return eat;
                case 0x10:
                    SaveTransParamMF save = (SaveTransParamMF)Marshal.PtrToStructure(record, typeof(SaveTransParamMF));
                    text = Marshal.StringToCoTaskMemAnsi(new string(save.dllname));
                    PathConvert(text, Table1025to1251);
                    save.dllname = Marshal.PtrToStringAnsi(text).ToCharArray();
                    // record is reused here as a string pointer. The record buffer is no
                    // longer read after the earlier PtrToStructure.
                    record = Marshal.StringToCoTaskMemAnsi(new string(save.path));
                    PathConvert(record, Table1025to1251);
                    save.path = Marshal.PtrToStringAnsi(record).ToCharArray();
                    // save.path at this point comes from the converted string that record now
                    // points to.
                    PCExternTP epc = new PCExternTP(name, new string(save.path), GetInteger(save.GeneralInfo.RemCll), new string(save.dllname));
                    Program.RouteType = type;
                    return epc;
                case 0x810:
                    // Four text fields are converted one after another in the same way as for
                    // 0x806. MFKeyDBP then receives an empty path.
                    KeyDBTransParamMF kd = (KeyDBTransParamMF)Marshal.PtrToStructure(record, typeof(KeyDBTransParamMF));
                    text = Marshal.StringToCoTaskMemAnsi(new string(kd.dllName));
                    PathConvert(text, Table1025to1251);
                    kd.dllName = Marshal.PtrToStringAnsi(text).ToCharArray();
                    IntPtr scheme = Marshal.StringToCoTaskMemAnsi(new string(kd.schemaName));
                    PathConvert(scheme, Table1025to1251);
                    kd.schemaName = Marshal.PtrToStringAnsi(scheme).ToCharArray();
                    IntPtr subsys = Marshal.StringToCoTaskMemAnsi(new string(kd.subsysName));
                    PathConvert(subsys, Table1025to1251);
                    kd.subsysName = Marshal.PtrToStringAnsi(subsys).ToCharArray();
                    IntPtr plan = Marshal.StringToCoTaskMemAnsi(new string(kd.planName));
                    PathConvert(plan, Table1025to1251);
                    kd.planName = Marshal.PtrToStringAnsi(plan).ToCharArray();
                    MFKeyDBP mp = new MFKeyDBP(name, "", GetInteger(kd.GeneralInfo.RemCll), new string(kd.dllName), new string(kd.schemaName), new string(kd.subsysName), new string(kd.planName));
                    Program.RouteType = type;
                    return mp;
                case 0x831:
                    // Five text fields are converted here, and MFRemoteDBP receives an empty path.
                    // The constructor argument order puts schemaName before subsysName and
                    // remoteSubsysName, which differs from the order of conversion.
                    KeyRemoteDBTransParamMF krd = (KeyRemoteDBTransParamMF)Marshal.PtrToStructure(record, typeof(KeyRemoteDBTransParamMF));
                    text = Marshal.StringToCoTaskMemAnsi(new string(krd.dllName));
                    PathConvert(text, Table1025to1251);
                    krd.dllName = Marshal.PtrToStringAnsi(text).ToCharArray();
                    subsys = Marshal.StringToCoTaskMemAnsi(new string(krd.subsysName));
                    PathConvert(subsys, Table1025to1251);
                    krd.subsysName = Marshal.PtrToStringAnsi(subsys).ToCharArray();
                    IntPtr remote = Marshal.StringToCoTaskMemAnsi(new string(krd.remoteSubsysName));
                    PathConvert(remote, Table1025to1251);
                    krd.remoteSubsysName = Marshal.PtrToStringAnsi(remote).ToCharArray();
                    scheme = Marshal.StringToCoTaskMemAnsi(new string(krd.schemaName));
                    PathConvert(scheme, Table1025to1251);
                    krd.schemaName = Marshal.PtrToStringAnsi(scheme).ToCharArray();
                    plan = Marshal.StringToCoTaskMemAnsi(new string(krd.planName));
                    PathConvert(plan, Table1025to1251);
                    krd.planName = Marshal.PtrToStringAnsi(plan).ToCharArray();
                    MFRemoteDBP mrp = new MFRemoteDBP(name, "", GetInteger(krd.GeneralInfo.RemCll), new string(krd.dllName), new string(krd.schemaName), new string(krd.subsysName), new string(krd.remoteSubsysName), new string(krd.planName));
                    Program.RouteType = type;
                    return mrp;
                default:
                    // The unknown type, reversed again by GetInteger, is stored in PCUnknownTP.
                    // GetPointerToRoute then writes it back from TransferType when the route is
                    // sent.
                    eFormMF = (ExternTransParamMF)Marshal.PtrToStructure(record, typeof(ExternTransParamMF));
                    text = Marshal.StringToCoTaskMemAnsi(new string(eFormMF.dllname));
                    PathConvert(text, Table1025to1251);
                    eFormMF.dllname = Marshal.PtrToStringAnsi(text).ToCharArray();
                    PCUnknownTP epn = new PCUnknownTP(name, new string(eFormMF.path), GetInteger(eFormMF.GeneralInfo.RemCll), new string(eFormMF.dllname), GetInteger(eFormMF.GeneralInfo.TrType));
                    Program.RouteType = type;
                    return epn;
            }
        }
        /// <summary>
        /// Returns false as soon as type equals an entry in TPConstants.MFRouteTemplates, and true
        /// otherwise. An empty template list makes every type count as "other".
        /// </summary>
        public bool IsOtherRoute(int type)
        {
            foreach(int t in TPConstants.MFRouteTemplates)
                if (t == type)
                    return false;
            return true;
        }
        /// <summary>
        /// Swaps the two bytes of a 16-bit value; for example, 0x1234 becomes 0x3412. The bytes
        /// come from GetBytes and are read back with ToUInt16 in the same machine order, so the
        /// swap gives the same result on any byte order. Applying it twice returns the original
        /// value.
        /// </summary>
        public static ushort GetTables(ushort tableval)
        {
            byte[] bval = BitConverter.GetBytes(tableval);
            byte tmp = bval[0];
            bval[0] = bval[1];
            bval[1] = tmp;
            return BitConverter.ToUInt16(bval, 0);
        }
        /// <summary>
        /// Reverses all four bytes, so 0x00000806 becomes 0x06080000 and back again. Because the
        /// operation undoes itself, the same method serves both reading and writing.
        /// </summary>
        public static int GetInteger(int val)
        {
            byte[] ival = BitConverter.GetBytes(val);
            Array.Reverse(ival);
            return BitConverter.ToInt32(ival, 0);
        }
        /// <summary>
        /// Same reversal for an unsigned input, with the result read as a signed int. For example,
        /// 0xFF000000 gives 255, but 0x00000080 gives int.MinValue.
        /// </summary>
        public int GetInteger(uint val)
        {
            byte[] ival = BitConverter.GetBytes(val);
            Array.Reverse(ival);
            return BitConverter.ToInt32(ival, 0);
        }
        /// <summary>
        /// Builds the subpath TPConstants.DDTBROUTER + "(" + name + ")"; for name "R1", "(R1)"
        /// follows the constant. It resolves this against connection.refPath with flag 2. On
        /// success it returns 0 and the new path; on failure it logs, sets ref_newpath to zero and
        /// returns the negative status.
        /// </summary>
        private int Get_Qualify_Set(string name, out IntPtr ref_newpath, ConnectionSettings connection)
        {
            string subpath = TPConstants.DDTBROUTER + "(" + name + ")";
            IntPtr newsubpath = Marshal.StringToCoTaskMemAnsi(subpath);
            // Set_SubPath gives the new path in a buffer of its own.
            IntPtr newpath;
            int status = Set_SubPath(connection.refPath, newsubpath, out newpath, 2);
            // Freed right after the call and before the status check, so the temporary string is
            // released on both paths.
            Marshal.FreeCoTaskMem(newsubpath);
            if (status < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520201, "Ошибка получения данных", "Не удалось установить маршрут второго уровня: ошибка " + Convert.ToString(status, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520201, "Не удалось установить маршрут второго уровня: ошибка " + Convert.ToString(status, 16));
                ref_newpath = IntPtr.Zero; return status;
            }
            ref_newpath = newpath;
            return 0;
        }
        /// <summary>
        /// With code false it asks for deletion: Send gets a null message and zero length, and no
        /// record is built. With code true it builds the record, converts its text when needed,
        /// sends it and frees the record buffer. ref_newpath is given to BasicDelBuf only after a
        /// successful send. Failures are logged, and nothing is returned to the caller.
        /// </summary>
        public void SendToMF(object route, string name, bool code, ConnectionSettings connection)
        {
            uint bufflength = 0;
            IntPtr ref_newpath = IntPtr.Zero;
            int status = Get_Qualify_Set(name, out ref_newpath, connection);
            if (status < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520204, "Ошибка получения данных", "Не удалось составить маршрут и карту доступа: ошибка " + Convert.ToString(status, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520204, "Не удалось составить путь и карту доступа: ошибка " + Convert.ToString(status, 16));
                return;
            }
            if (!code)
            {
                status = Send(ref_newpath, IntPtr.Zero, 0, 0);
                if (status < 0)
                {
                    ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520301, "Ошибка удаления маршрута", "Не удалось удалить маршрут с мейнфрейма: ошибка " + Convert.ToString(status, 16));
                    ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520301, "Не удалось удалить маршрут: ошибка " + Convert.ToString(status,16));
                }
                return;
            }
            // GetPointerToRoute allocates with AllocCoTaskMem, so each later path here frees
            // ptrmsg with FreeCoTaskMem.
            IntPtr ptrmsg = GetPointerToRoute(route, code, out bufflength); 
            // The type is read by reflection from the first custom attribute of the route's class,
            // through a field named routeType that must hold an int. A class without attributes
            // makes the [0] index throw.
            object param = route.GetType().GetCustomAttributes(false)[0];
            // These types had their text fields converted one by one inside GetPointerToRoute, so
            // they skip the bulk conversion. This is the same set that GetMFRoute skips, plus
            // 0x10.
            if (!((int)param.GetType().GetField("routeType").GetValue(param) == 0x806 || (int)param.GetType().GetField("routeType").GetValue(param) == 0x831 
                || (int)param.GetType().GetField("routeType").GetValue(param) == 0x10 || (int)param.GetType().GetField("routeType").GetValue(param) == 0x80A || (int)param.GetType().GetField("routeType").GetValue(param) == 0x810
                || IsOtherRoute((int)param.GetType().GetField("routeType").GetValue(param)))) 
            {
                // This is the reverse of GetMFRoute's step: the bytes after the MFRoute header are
                // converted with Table1251to1025 before sending.
                status = PathConvert(ptrmsg + Marshal.SizeOf(typeof(MFRoute)), Table1251to1025);
                if (status < 0 && !Convert.ToString(status, 16).Equals("e80300f0"))
                {
                    ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520205, "Ошибка получения данных с ЦВК", "Не удалось конвертировать буфер: ошибка " + Convert.ToString(status, 16));
                    ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520205, "Не удалось конвертировать буфер: ошибка " + Convert.ToString(status,16));
                    Marshal.FreeCoTaskMem(ptrmsg);
                    return;
                }
            }
            status = Send(ref_newpath, ptrmsg, bufflength, 0);
            Marshal.FreeCoTaskMem(ptrmsg);
            if (status < 0)
            {
                ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Error, 0xE8520302, "Ошибка отправки данных на ЦВК", "Не удалось записать данные на мейнфрейм: ошибка " + Convert.ToString(status, 16));
                ApplicationLogRecord.SendLog(Program.LogLevels.Error, 0xE8520302, "Не удалось отправить данные на ЦВК: ошибка " + Convert.ToString(status, 16));
            }
            else
                BasicDelBuf(ref_newpath);
        }
        /// <summary>
        /// Picks a struct by the routeType of the route class's first attribute, fills it from the
        /// route object, and copies it into a new buffer from AllocCoTaskMem. The caller owns that
        /// buffer. bufflength is the struct size when code is true and 0 otherwise.
        /// </summary>
        private IntPtr GetPointerToRoute(object r, bool code, out uint bufflength)
        {
            IntPtr ptrmsg;
            object param = r.GetType().GetCustomAttributes(false)[0];
            switch ((int)param.GetType().GetField("routeType").GetValue(param))
            {
                case 0x00:
                    // Type 0x00 puts 0 in the type field, while case 0x03 below puts 0x03, though
                    // both use the same struct and class.
                    UndefTransParamMF undef = new UndefTransParamMF(0, (uint)((PCUndefTP)r).RemCall, ((PCUndefTP)r).Path);
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(UndefTransParamMF)));
                    if(code)
                        bufflength = (uint)Marshal.SizeOf(undef);
                    else
                        bufflength = 0;
                    Marshal.StructureToPtr(undef, ptrmsg, true);
                    return ptrmsg;
                case 0x01:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(CommTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(CommTransParamMF));
                    else
                        bufflength = 0;
                    // lrecl and blksize are read through .Value and cast to ushort, so values
                    // above 65535 lose their upper bits.
                    CommTransParamMF comm = new CommTransParamMF(0x01, (uint)((PCCommTP)r).RemCall, ((PCCommTP)r).recfm, (ushort)((PCCommTP)r).lrecl.Value,
                        (ushort)((PCCommTP)r).Blksize.Value, ((PCCommTP)r).AdditionalParams, ((PCCommTP)r).Path);
                    Marshal.StructureToPtr(comm, ptrmsg, true);
                    return ptrmsg;
                case 0x02:
                    MQTransParamMF mq = new MQTransParamMF(0x02, (uint)((PCMQTransParam)r).RemCall, 2, (byte)((PCMQTransParam)r).MQSType, ((PCMQTransParam)r).QueueManager,
                        ((PCMQTransParam)r).PutQueue, ((PCMQTransParam)r).GetQueue, ((PCMQTransParam)r).Format, (ushort)((PCMQTransParam)r).LocalCodeTable.Value,
                        (ushort)((PCMQTransParam)r).RemoteCodeTable.Value, (uint)((PCMQTransParam)r).WaitInterval, ((PCMQTransParam)r).MQTransportType, ((PCMQTransParam)r).ConnectionName,
                        ((PCMQTransParam)r).ChannelName, ((PCMQTransParam)r).Path);
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(mq);
                    else
                        bufflength = 0;
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(mq));
                    Marshal.StructureToPtr(mq, ptrmsg, true);
                    return ptrmsg;
                case 0x03:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(UndefTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(UndefTransParamMF));
                    else
                        bufflength = 0;
                    UndefTransParamMF und = new UndefTransParamMF(0x03, (uint)((PCUndefTP)r).RemCall, ((PCUndefTP)r).Path);
                    Marshal.StructureToPtr(und, ptrmsg, true);
                    return ptrmsg;
                case 0x04:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(DirTransParamMF)));
                    // RemCall is read through a PCUndefTP cast and the other fields through
                    // PCDirTP, so the object must support both casts. Path is passed twice.
                    DirTransParamMF dir = new DirTransParamMF(4, (uint)((PCUndefTP)r).RemCall, (uint)((PCDirTP)r).WaitInterval, ((PCDirTP)r).Path, ((PCDirTP)r).Path);
                    Marshal.StructureToPtr(dir, ptrmsg, true);
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(DirTransParamMF));
                    else
                        bufflength = 0;
                    return ptrmsg;
                case 0x05:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(DatasetTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(DatasetTransParamMF));
                    else
                        bufflength = 0;
                    DatasetTransParamMF dtp = new DatasetTransParamMF(0x05, (uint)((PCUndefTP)r).RemCall, ((MFDatasetTP)r).Recfm,
                        (ushort)((MFDatasetTP)r).Lrecl, (ushort)((MFDatasetTP)r).Blksize, ((MFDatasetTP)r).Volser, (byte)((MFDatasetTP)r).Alcunit,
                        ((MFDatasetTP)r).PrimaryUnitCount, ((MFDatasetTP)r).SecondaryUnitCount, ((MFDatasetTP)r).AdditionalParams, ((MFDatasetTP)r).DatasetName);
                    Marshal.StructureToPtr(dtp, ptrmsg, true);
                    return ptrmsg;
                case 0x810:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(KeyDBTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(KeyDBTransParamMF));
                    else
                        bufflength = 0;
                    // Outgoing text fields are converted here with Table1251to1025 before they
                    // enter the struct. That is why SendToMF skips bulk conversion for 0x810.
                    IntPtr dllname = Marshal.StringToCoTaskMemAnsi(((MFKeyDBP)r).DllName);
                    PathConvert(dllname, Table1251to1025);
                    string dllname1 = Marshal.PtrToStringAnsi(dllname);
                    IntPtr schemaname = Marshal.StringToCoTaskMemAnsi(((MFKeyDBP)r).SchemaName);
                    PathConvert(schemaname, Table1251to1025);
                    string schemaname1= Marshal.PtrToStringAnsi(schemaname);
                    IntPtr subsysname = Marshal.StringToCoTaskMemAnsi(((MFKeyDBP)r).SubsysName);
                    PathConvert(subsysname, Table1251to1025);
                    string subsysname1 = Marshal.PtrToStringAnsi(subsysname);
                    IntPtr planname = Marshal.StringToCoTaskMemAnsi(((MFKeyDBP)r).PlanName);
                    PathConvert(planname, Table1251to1025);
                    string planname1 = Marshal.PtrToStringAnsi(planname);

                    KeyDBTransParamMF keydb = new KeyDBTransParamMF((uint)((MFKeyDBP)r).RemCall, dllname1, schemaname1, subsysname1, planname1);
                    Marshal.StructureToPtr(keydb, ptrmsg, true);
                    return ptrmsg;
                case 0x831:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(KeyRemoteDBTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(KeyRemoteDBTransParamMF));
                    else
                        bufflength = 0;
                    // LocalSubsysName goes into the struct's subsystem slot, in the argument order
                    // this constructor expects.
                    IntPtr dllname_r = Marshal.StringToCoTaskMemAnsi(((MFRemoteDBP)r).DllName);
                    PathConvert(dllname_r, Table1251to1025);
                    string dllname_r1 = Marshal.PtrToStringAnsi(dllname_r);
                    IntPtr subsysname_r = Marshal.StringToCoTaskMemAnsi(((MFRemoteDBP)r).LocalSubsysName);
                    PathConvert(subsysname_r, Table1251to1025);
                    string subsysname_r1 = Marshal.PtrToStringAnsi(subsysname_r);
                    IntPtr remotesubsysname = Marshal.StringToCoTaskMemAnsi(((MFRemoteDBP)r).RemoteSubsysName);
                    PathConvert(remotesubsysname, Table1251to1025);
                    string remotesubsysname1 = Marshal.PtrToStringAnsi(remotesubsysname);
                    IntPtr schemaname_r = Marshal.StringToCoTaskMemAnsi(((MFRemoteDBP)r).SchemaName);
                    PathConvert(schemaname_r, Table1251to1025);
                    string schemaname_r1 = Marshal.PtrToStringAnsi(schemaname_r);
                    IntPtr planname_r = Marshal.StringToCoTaskMemAnsi(((MFRemoteDBP)r).PlanName);
                    PathConvert(planname_r, Table1251to1025);
                    string planname_r1 = Marshal.PtrToStringAnsi(planname_r);

                    KeyRemoteDBTransParamMF keydbr = new KeyRemoteDBTransParamMF((uint)((MFRemoteDBP)r).RemCall, dllname_r1, schemaname_r1, subsysname_r1, remotesubsysname1, planname_r1);
                    Marshal.StructureToPtr(keydbr, ptrmsg, true);
                    return ptrmsg;
                case 0x80A:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(ExternTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(ExternTransParamMF));
                    else
                        bufflength = 0;
                    // Only the dll name is converted; the path goes into the struct as the object
                    // holds it.
                    IntPtr authdll = Marshal.StringToCoTaskMemAnsi(((PCAuthTP)r).DllName);
                    PathConvert(authdll, Table1251to1025);
                    string authdll1 = Marshal.PtrToStringAnsi(authdll);
                    ExternTransParamMF ext = new ExternTransParamMF(0x80A, (uint)((PCAuthTP)r).RemCall, authdll1, ((PCAuthTP)r).Path);
                    Marshal.StructureToPtr(ext, ptrmsg, true);
                    return ptrmsg;
                case 0x10:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(SaveTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(SaveTransParamMF));
                    else
                        bufflength = 0;
                    // Both dll name and path are converted here, matching the two fields that
                    // GetMFRoute converts back for type 0x10.
                    IntPtr savedll = Marshal.StringToCoTaskMemAnsi(((PCExternTP)r).DllName);
                    PathConvert(savedll, Table1251to1025);
                    string savedll1 = Marshal.PtrToStringAnsi(savedll);
                    IntPtr savepath = Marshal.StringToCoTaskMemAnsi(((PCExternTP)r).Path);
                    PathConvert(savepath, Table1251to1025);
                    string savepath1 = Marshal.PtrToStringAnsi(savepath);
                    SaveTransParamMF saf = new SaveTransParamMF(0x10, (uint)((PCExternTP)r).RemCall, savedll1, savepath1);
                    Marshal.StructureToPtr(saf, ptrmsg, true);
                    return ptrmsg;
                case 0x806:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(SignTransParamMF)));
                    if (code)
                    {                       
                        bufflength = (uint)Marshal.SizeOf(typeof(SignTransParamMF));
                    }
                    else
                        bufflength = 0;
                    IntPtr archivein = Marshal.StringToCoTaskMemAnsi(((PCSignTP)r).ArchiveIn);
                    PathConvert(archivein, Table1251to1025);
                    string archivein1 = Marshal.PtrToStringAnsi(archivein);

                    IntPtr archiveout = Marshal.StringToCoTaskMemAnsi(((PCSignTP)r).ArchiveOut);
                    PathConvert(archiveout, Table1251to1025);
                    string archiveout1 = Marshal.PtrToStringAnsi(archiveout);
                    IntPtr trash = Marshal.StringToCoTaskMemAnsi(((PCSignTP)r).Trash);
                    PathConvert(trash, Table1251to1025);
                    string trash1 = Marshal.PtrToStringAnsi(trash);
                    IntPtr subpath = Marshal.StringToCoTaskMemAnsi(((PCSignTP)r).Path);
                    PathConvert(subpath, Table1251to1025);
                    string subpath1 = Marshal.PtrToStringAnsi(subpath);
                    IntPtr signdll = Marshal.StringToCoTaskMemAnsi(((PCSignTP)r).DllName);
                    PathConvert(signdll, Table1251to1025);
                    string signdll1 = Marshal.PtrToStringAnsi(signdll);
                    // 2054 is 0x806 written in decimal. KeyUnitType is passed as the object holds
                    // it; on reading, GetMFRoute kept only its upper byte.
                    SignTransParamMF sign = new SignTransParamMF(2054, (uint)((PCSignTP)r).RemCall, signdll1,
                       ((PCSignTP)r).KeyUnitType, subpath1, archivein1, archiveout1, trash1, ((PCSignTP)r).Options);
                    Marshal.StructureToPtr(sign, ptrmsg, true);
                    return ptrmsg;
                default:
                    ptrmsg = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(ExternTransParamMF)));
                    if (code)
                        bufflength = (uint)Marshal.SizeOf(typeof(ExternTransParamMF));
                    else
                        bufflength = 0;
                    IntPtr otherdll = Marshal.StringToCoTaskMemAnsi(((PCUnknownTP)r).DllName);
                    PathConvert(otherdll, Table1251to1025);
                    string otherdll1 = Marshal.PtrToStringAnsi(otherdll);
                    // The type field comes from the object's TransferType, not from the attribute,
                    // so a route of an unknown type is written back with the type it was read
                    // with.
                    ExternTransParamMF exft = new ExternTransParamMF((uint)((PCUnknownTP)r).TransferType, (uint)((PCUnknownTP)r).RemCall, otherdll1, ((PCUnknownTP)r).Path);
                    Marshal.StructureToPtr(exft, ptrmsg, true);
                    return ptrmsg;
            }
        }
        /// <summary>
        /// Always creates a new zero-filled array of len characters and copies at most len
        /// characters of externalstr into it. For example, "ABC" with len 5 gives A,B,C,0,0, and
        /// with len 2 gives A,B. A null string or len 0 leaves only zeros, and a negative len makes
        /// the array creation throw.
        /// </summary>
        internal static void FillStringValue(out char[] resarray, string externalstr, int len)
        {
            resarray = new char[len];
            if (externalstr != null)
            {
                char[] tmp = externalstr.ToCharArray();
                if (len > 0)
                {
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        if (i >= len) break;
                        resarray[i] = tmp[i];
                    }
                }
            }
        }
        /// <summary>
        /// Returns the connection field whatever connectionName holds.
        /// </summary>
        public ConnectionSettings GetConnectionSettings(string connectionName)
        {
            return connection;
        }
        /// <summary>
        /// Does something only while cs.HasConnection is true. It reads the 4-byte value that
        /// SetConnection's native call wrote into RemoteConnect and passes it to
        /// CancelStreamOptimization. Any exception is caught and ignored, so the caller gets no
        /// signal of failure.
        /// </summary>
        internal void RemoveConnection(string name, ConnectionSettings cs)
        {
            try
            {
                if (cs.HasConnection)
                {
                    int status = CancelStreamOptimization(cs.refPath, (uint)Marshal.ReadInt32(cs.RemoteConnect), 0);
                    // The stream is cancelled once: a later call for the same connection (on
                    // close, say) does nothing.
                    cs.HasConnection = false;
                    if (status < 0)
                    {
                        // The hex text of the status is parsed back (base 16) into an unsigned
                        // value and used as the message code.
                        ApplicationLogRecord.ShowErrorMessage(Program.LogLevels.Warning, Convert.ToUInt32("0x" + status.ToString("X"), 16),
                            "Ошибка окончания соединения", "Произошёл разрыв соединения с мейнфреймом. Подробнее об этой ошибке см. в документации по Basic.dll");
                        // For example, a status of -1 gives the text 0xFFFFFFFF, which becomes the
                        // code 4294967295.
                        ApplicationLogRecord.SendLog(Program.LogLevels.Warning, Convert.ToUInt32("0x" + status.ToString("X"), 16), "Не удалось отключиться от мейнфрейма. При выходе произошел разрыв соединения.");
                    }
                }
            }
            catch
            {
            }
        }

        public string[] GetListOfRoutes()
        {
            return MFRouteNames.ToArray();
        }
    }
}
