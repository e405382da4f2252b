/*
 * Reads registration values once from a ProductKey, copies them into read-only properties and
 * derives a run mode from the licence dates. The private constructor does all the work, and Create
 * hands out one cached instance, so callers see the values and run mode as they stood at the first
 * call.
 */
using Microsoft.Win32;
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// 获取产品注册信息类
    /// </summary>
    class GetProductConfig
    {
        /// <summary>
        /// 运行模式
        /// </summary>
        public enum RunModes
        {
            /// <summary>
            /// 演示模式
            /// </summary>
            Demo,
            /// <summary>
            /// 试用
            /// </summary>
            Trial,
            /// <summary>
            /// 完整
            /// </summary>
            Full
        }
        /// <summary>
        /// Instance cached by Create; null until the first call.
        /// </summary>
        static private GetProductConfig Config;
        /// <summary>
        /// 产品注册相关信息类
        /// </summary>
        private ProductKey PrdKey;
        /// <summary>
        /// 产品安装路径
        /// </summary>
        private string AppPathValue;
        /// <summary>
        /// 试用截至日期
        /// </summary>
        private DateTime BlockDateValue;
        /// <summary>
        /// True when the key reports Check or, failing that, when DomainCheck succeeds.
        /// </summary>
        private bool CheckValue;
        private DateTime LimitDateValue;
        private RunModes RunModeValue;
        private DateTime SetupDateValue;
        private string VersionValue;
        /// <summary>
        /// 安装路径
        /// </summary>
        public string AppPath
        {
            get
            {
                return AppPathValue;
            }
        }
        /// <summary>
        /// 试用截至日期
        /// </summary>
        public DateTime BlockDate
        {
            get
            {
                return BlockDateValue;
            }
        }
        public bool Check
        {
            get
            {
                return CheckValue;
            }
        }
        public DateTime LimitDate
        {
            get
            {
                return LimitDateValue;
            }
        }
        public RunModes RunMode
        {
            get
            {
                return RunModeValue;
            }
        }
        /// <summary>
        /// 安装日期
        /// </summary>
        public DateTime SetupDate
        {
            get
            {
                return SetupDateValue;
            }
        }
        public string Version
        {
            get
            {
                return VersionValue;
            }
        }
        /// <summary>
        /// Copies the key values, then picks the mode by comparing the limit date with MaxDate and
        /// with the current time.
        /// </summary>
        private GetProductConfig()
        {
            PrdKey = new ProductKey();
            AppPathValue = PrdKey.AppPath;
            BlockDateValue = PrdKey.BlockDate;
            // The || short-circuits, so DomainCheck runs only when PrdKey.Check is false.
            CheckValue = PrdKey.Check || PrdKey.DomainCheck();
            LimitDateValue = PrdKey.LimitDate;
            SetupDateValue = PrdKey.SetupDate;
            VersionValue = PrdKey.Version;
            // A limit date on or after MaxDate means full mode whatever today's date is; for
            // example, a LimitDate equal to MaxDate gives Full.
            if (PrdKey.MaxDate <= LimitDate)
            {
                RunModeValue = RunModes.Full;
            }
            else 
            {
                // Otherwise the mode depends on the clock at construction: before LimitDate it is
                // Trial, and on or after it, Demo. The result is not re-evaluated later.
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
        /// <summary>
        /// Builds the instance on first use and returns that same object on later calls.
        /// </summary>
        public static GetProductConfig Create()
        {
            if (Config == null)
            {
                Config = new GetProductConfig();
            }
            return Config;
        }

    }
}
