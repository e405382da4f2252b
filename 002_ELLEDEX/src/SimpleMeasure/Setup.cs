/*
 * Reads and writes licensing state in the local-machine registry, then works out how the
 * application may run. ProductKey stores most values as lowercase MD5 hex of a decoded prefix
 * joined to the value. Reading a date back means hashing candidate dates one day at a time until
 * one matches. GetProductConfig creates one ProductKey, takes a snapshot of its values, and
 * derives a RunModes value from the limit date.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// A single instance is created on the first Create call. Every registry read happens in that
    /// constructor, so later registry changes are not seen by the cached instance.
    /// </summary>
    class GetProductConfig
    {
        #region Private

        static GetProductConfig Config;

        ProductKey PrdKey;
        string AppPathValue;
        DateTime BlockDateValue;
        bool CheckValue;
        DateTime LimitDateValue;
        RunModes RunModeValue;
        DateTime SetupDateValue;
        string VersionValue;

        #endregion

        #region PublicMethods

        private GetProductConfig()
        {
            PrdKey = new ProductKey();

            AppPathValue = PrdKey.AppPath;
            BlockDateValue = PrdKey.BlockDate;
            // Check is true when the stored block flag reads as set, or when the machine's domain
            // matches a registered one.
            CheckValue = (PrdKey.Check || PrdKey.DomainCheck());
            LimitDateValue = PrdKey.LimitDate;
            SetupDateValue = PrdKey.SetupDate;
            VersionValue = PrdKey.Version;

            // LimitDate at or past MaxDate gives Full. Otherwise the mode is Trial before
            // LimitDate and Demo from then on. When no date is stored, LimitDate falls back to
            // MinDate, so the result is Demo unless the clock is set earlier than MinDate.
            if (PrdKey.MaxDate <= LimitDate)
            {
                RunModeValue = RunModes.Full;
            }
            else
            {
                if (DateTime.Now < LimitDate)
                {
                    RunModeValue = RunModes.Trial;
                }
                else
                {
                    RunModeValue = RunModes.Demo;
                }
            }
        }

        public enum RunModes
        {
            Demo,
            Trial,
            Full
        }

        /// <summary>
        /// Lazy creation with no locking. The first caller pays for every registry read and the
        /// date searches they trigger.
        /// </summary>
        public static GetProductConfig Create()
        {
            if (Config == null)
            {
                Config = new GetProductConfig();
            }

            return Config;
        }

        public string AppPath
        {
            get { return AppPathValue; }
        }

        public DateTime BlockDate
        {
            get { return BlockDateValue; }
        }

        public bool Check
        {
            get { return CheckValue; }
        }

        public DateTime LimitDate
        {
            get { return LimitDateValue; }
        }

        public RunModes RunMode
        {
            get { return RunModeValue; }
        }

        public DateTime SetupDate
        {
            get { return SetupDateValue; }
        }

        public string Version
        {
            get { return VersionValue; }
        }

        #endregion
    }

    // 製品キー情報
    class ProductKey
    {
        // バージョン
        #region Publicフィールド
        public const string ProductVersion = "100";

        // トライアル日数
        public const int TrialDays = 181;

        // デモ版で閲覧可能な測定数フルインデックス番号
        public const int DemoMaxMesIndex = 10;

        /// <summary>
        /// Returned by every date getter when the key or value is missing, or when no hashed date
        /// matches.
        /// </summary>
        public DateTime MinDate = new DateTime(2000, 1, 1);
        /// <summary>
        /// A limit date equal to this value means a full key. SetProductKey only stores keys that
        /// resolve to it.
        /// </summary>
        public DateTime MaxDate = new DateTime(2100, 1, 1);
        #endregion

        #region Privateフィールド
        // 製品情報
        protected const string AppRegKey = @"SOFTWARE\Automatic Measurement Systems\Simple Measure\" + ProductVersion;
        protected const string AppRegPath = "Path";
        protected const string AppRegVersion = "Version";

        // 製品キー情報
        protected const string PrdRegKey = "Rt?u1v}|!rQCppcp!r RnJ!3/$/$-fyVmK$I_mff_Vm_$.gmC.Kf_%.lccggw";
        protected const string PrdRegId = "id";
        protected const string PrdRegSetupDate = "1";
        protected const string PrdRegBlock = "2";
        protected const string PrdRegBlockDate = "3";
        /// <summary>
        /// Decoded before use and put in front of each value before hashing, so values written and
        /// compared must use the same prefix.
        /// </summary>
        protected const string PrdKeyHead = "v9Xk4cCp9DcR>pXc,p!RY,FQc4cCp9Dc;HcDpYk5;K;";
        protected const string PrdKeyUserHead = "TpcD;v9Xk4cCp9DcR>pXc,p!RY,FQc4cCp9Dc;HcDpYk5;K;";

        // ドメイン判定情報
        protected const string DomRegKey = "R0Ru|4!r9DDc5Xrk5XDkQRcX!RcDeY/cp!u/FYF!GCDC,cXcDp";
        protected const string DomRegDomain = "Domain";
        protected const string DomRegDhcpDomain = "DhcpDomain";

        /// <summary>
        /// Entries are stored encoded and are passed through Decode before each comparison.
        /// </summary>
        protected System.Collections.Generic.List<string> DomainList = new System.Collections.Generic.List<string>();
        #endregion

        #region Publicメソッド
        public ProductKey()
        {
            // 判定ドメイン追加
            DomainList.Add("5g/kDF");
        }

        public virtual string AppPath
        {
            get
            {
                // Returns an empty string when the application key or value is missing.
                string path = "";

                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;

                Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(AppRegKey, false);

                if (settings != null)
                {
                    path = settings.GetValue(AppRegPath, "").ToString();
                    settings.Close();
                }

                return path;
            }

            set
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey settings = hklm.CreateSubKey(AppRegKey);
                settings.SetValue(AppRegPath, value);
                settings.Close();
            }
        }

        public virtual DateTime BlockDate
        {
            get
            {
                DateTime date = MinDate;

                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(Decode(PrdRegKey), false);

                if (settings != null)
                {
                    date = GetDate(settings.GetValue(PrdRegBlockDate, "").ToString());
                    settings.Close();
                }

                return date;
            }

            set
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey subkey = hklm.CreateSubKey(Decode(PrdRegKey));

                // Only the hash of prefix plus a "yyyy/MM/dd" date is stored, so reading it back
                // depends on GetHashDate hashing the same format.
                subkey.SetValue(PrdRegBlockDate, GetCode(Decode(PrdKeyHead) + value.ToString("yyyy/MM/dd")));
                subkey.Close();
            }
        }

        public virtual bool Check
        {
            get
            {
                bool check = false;
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(Decode(PrdRegKey), false);

                if (settings != null)
                {
                    string flg = settings.GetValue(PrdRegBlock, "").ToString();

                    // An empty or missing flag counts as not set.
                    if (flg != "")
                    {
                        // Any stored value other than the hash for "0" counts as set, including
                        // the hash for "1" and any value that cannot be recognised.
                        check = (flg != GetCode(Decode(PrdKeyHead) + '0'));
                    }

                    settings.Close();
                }

                return check;
            }

            set
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey subkey = hklm.CreateSubKey(Decode(PrdRegKey));

                subkey.SetValue(PrdRegBlock, GetCode(Decode(PrdKeyHead) + (value ? "1" : "0")));
                subkey.Close();
            }
        }

        public virtual bool DomainCheck()
        {
            bool check = false;

            Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(Decode(DomRegKey), false);

            // Both names are lowercased, and IndexOf matches a substring, so a registered name
            // found anywhere inside either value counts.
            string dom = settings.GetValue(DomRegDomain, "").ToString().ToLower();
            string dhcp = settings.GetValue(DomRegDhcpDomain, "").ToString().ToLower();

            settings.Close();

            foreach (var item in DomainList)
            {
                if (0 <= dom.IndexOf(Decode(item).ToLower()) || 0 <= dhcp.IndexOf(Decode(item).ToLower()))
                {
                    check = true; // 登録ドメインに所属していたらtrue
                }
            }

            return check;
        }

        public virtual DateTime LimitDate
        {
            get
            {
                DateTime date = MinDate;

                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(Decode(PrdRegKey), false);

                if (settings != null)
                {
                    // The limit date is read from the id value, which SetProductKey also writes.
                    date = GetDate(settings.GetValue(PrdRegId, "").ToString());
                    settings.Close();
                }

                return date;
            }

            set
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey subkey = hklm.CreateSubKey(Decode(PrdRegKey));

                subkey.SetValue(PrdRegId, GetCode(Decode(PrdKeyHead) + value.ToString("yyyy/MM/dd")));
                subkey.Close();
            }
        }

        public virtual string Version
        {
            get
            {
                string path = "";

                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;

                Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(AppRegKey, false);

                if (settings != null)
                {
                    path = settings.GetValue(AppRegVersion, "").ToString();
                    settings.Close();
                }

                return path;
            }

            set
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;

                Microsoft.Win32.RegistryKey settings = hklm.CreateSubKey(AppRegKey);
                settings.SetValue(AppRegVersion, value);
                settings.Close();
            }
        }

        public virtual DateTime SetupDate
        {
            get
            {
                DateTime date = MinDate;

                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey settings = hklm.OpenSubKey(Decode(PrdRegKey), false);

                if (settings != null)
                {
                    date = GetDate(settings.GetValue(PrdRegSetupDate, "").ToString());
                    settings.Close();
                }

                return date;
            }

            set
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey subkey = hklm.CreateSubKey(Decode(PrdRegKey));

                subkey.SetValue(PrdRegSetupDate, GetCode(Decode(PrdKeyHead) + value.ToString("yyyy/MM/dd")));
                subkey.Close();
            }
        }

        public virtual void SetProductKey(string value)
        {
            DateTime date = GetDate(value);

            // The key is stored only if hashing prefix plus MaxDate reproduces it; any other value
            // is silently ignored.
            if (date == MaxDate)
            {
                Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey subkey = hklm.CreateSubKey(Decode(PrdRegKey));

                // What is stored is the hash of prefix plus the key itself, not the key.
                subkey.SetValue(PrdRegId, GetCode(Decode(PrdKeyHead) + value));
                subkey.Close();
            }
        }

        /// <summary>
        /// 指定したHEADを付けて、その値に対応する日付を返します。
        /// </summary>
        public virtual DateTime GetHashDate(string head, string value)
        {
            DateTime date = MinDate;
            DateTime ret = date;

            string key = Decode(head);

            // シリアルが無ければ何もしない
            if (value == null || value == "")
            {
                // A null or empty value skips the search and gives MinDate.
                return MinDate; // 未登録
            }

            // Linear search from MinDate, one day and one MD5 per step, for at most 40000 steps;
            // that covers the span from MinDate to MaxDate. The first matching day is returned, or
            // MinDate if none matches.
            for (int i = 0; i < 40000; i++)
            {
                if (GetCode(key + date.ToString("yyyy/MM/dd")) == value)
                {
                    ret = date;
                    break;
                }

                date = date.AddDays(1);
            }

            return ret;
        }

        public virtual DateTime GetDate(string value)
        {
            return GetHashDate(PrdKeyHead, value);
        }

        public virtual DateTime GetUserDate(string value)
        {
            return GetHashDate(PrdKeyUserHead, value);
        }
        #endregion

        #region Protectedメソッド
        protected string Decode(string value)
        {
            // Turns the encoded constants in this class back into plain strings before they are
            // used as registry paths, prefixes or domain names.
            ELLEDEX.Parsers.RecursiveDescentParsers.ValueEscConverter decEsc = new ELLEDEX.Parsers.RecursiveDescentParsers.ValueEscConverter();
            return decEsc.Decode(value);
        }

        protected virtual string GetCode(string value)
        {
            // Every stored value and every comparison goes through here, so changing the hash
            // makes all existing registry values unreadable.
            return GetMd5(value);
        }
        #endregion

        #region Publicメソッド2
        public virtual string GetMd5(string value)
        {
            // 日本語を使っている場合は UTF-8 にすると良いかも
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);

            System.Security.Cryptography.MD5CryptoServiceProvider cryptoProvider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] hashBytes = cryptoProvider.ComputeHash(bytes);

            cryptoProvider.Clear();

            // バイト配列をHex文字列に変換
            string ansVal = BitConverter.ToString(hashBytes).ToLower().Replace("-", "");

            return ansVal;
        }
        #endregion
    }
}
