/*
 * Compiles C# source text at run time into a measurement script object and defines what such a
 * script can reach. Script keeps a compiler version, the reference assemblies and the source.
 * Compile builds them in memory and creates the class SimpleMeasure.MeasureScript from the result
 * as a MeasureScriptBase. That base class gives script code fields for config, devices and Excel
 * objects, plus the status and variable objects it takes through their Create calls. DeviceObjects
 * holds the named device table, the device now in use and a StringWriter for captured console
 * text.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;

using System.Windows.Forms; 

namespace SimpleMeasure
{
    /// <summary>
    /// スクリプトクラス
    /// </summary>
    public class Script
    {
        private string[] Assemblies;
        private string Source;
        private string Version; // CompilerVersion
        private MeasureLibConfig MesLibConfig;

        public Script(string version, string[] assemblies, string source)
        {
            MesLibConfig = MeasureLibConfig.Create();
            Version = version;
            Assemblies = assemblies;
            Source = source;
        }

        /// <summary>
        /// Equal source text gives an equal value within one process, and the value does not depend
        /// on the version or the assemblies.
        /// </summary>
        public int Hash
        {
            get
            {
                return Source.GetHashCode();
            }
        }

        public MeasureScriptBase Compile()
        {
            string factoryName = "CSharp";

            Dictionary<string, string> providerOptions = new Dictionary<string, string>();
            // The version string becomes the CodeDom provider's CompilerVersion option, which
            // selects the C# compiler that is used.
            providerOptions.Add("CompilerVersion", Version);

            CodeDomProvider provider = CodeDomProvider.CreateProvider(factoryName, providerOptions);

            CompilerParameters cParameters = new CompilerParameters(Assemblies);
            // The assembly is kept only in memory, and the warning level comes from the config key
            // Script.WarningLevel.
            cParameters.GenerateInMemory = true;
            cParameters.WarningLevel = (int)MesLibConfig.Config["Script.WarningLevel"];

            CompilerResults results = provider.CompileAssemblyFromSource(cParameters, Source);

            if (results.Errors.Count == 0)
            {
                // コンパイル成功
                Assembly asm = results.CompiledAssembly;

                // The source must define SimpleMeasure.MeasureScript, derived from
                // MeasureScriptBase, with a public parameterless constructor. If the type is
                // missing, GetType returns null and CreateInstance throws. If it does not derive
                // from the base, the cast throws InvalidCastException.
                Type t = asm.GetType("SimpleMeasure.MeasureScript");
                return (MeasureScriptBase)Activator.CreateInstance(t);
            }
            else
            {
                // コンパイル失敗

                string msgs = "";
                int index = 0;
                foreach (CompilerError err in results.Errors)
                {
                    // The TextBox splits the source into Lines so that the line an error points at
                    // can be quoted.
                    TextBox sc = new TextBox();
                    sc.Text = Source;

                    msgs += (++index) + ": " + err.ErrorText + "\t";
                    msgs += err.Line + ", " + err.Column + "\t";
                    msgs += err.ErrorNumber + "\r\n";
                    if (0 < err.Line)
                    {
                        msgs += "Error >> " + sc.Lines[err.Line - 1] + "\r\n";
                    }
                }

                // All messages go out in one ArgumentException, so the caller sees every error at
                // once.
                throw new ArgumentException(msgs);
            }
        }
    }

    /// <summary>
    /// スクリプトベースクラス
    /// </summary>
    public abstract class MeasureScriptBase
    {
        /// <summary>
        /// 測定ライブラリの設定
        /// ※ 参照用です。
        /// configを修正してもすぐには影響しません。
        /// （ツール着手時に再設定されます）
        /// </summary>
        public Dictionary<string, object> Config;
        public DeviceObjects DevObj;
        public Object ExcelApp;
        public Object ExcelBook;

        protected MeasureStatus Status;
        protected MeasureVariable Variable;

        public abstract Object[] Main(string value);

        public MeasureScriptBase()
        {
            // Status and Variable come from the same Create calls that MeasureLib uses.
            Status = MeasureStatus.Create();
            Variable = MeasureVariable.Create();
        }

        /// <summary>
        /// ファイナライザ
        /// </summary>
        ~MeasureScriptBase()
        {
            Variable = null; // 変数参照用
            DevObj = null; // 装置参照用
            Status = null; // ステータス参照用
            Config = null; // 設定参照用

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Var and LastData are virtual pass-throughs to the Variable object, so a script reads and
        /// writes the variable store rather than copies of it.
        /// </summary>
        public virtual Dictionary<string, object> Var
        {
            get
            {
                return Variable.Variables;
            }
        }

        public virtual string LastData
        {
            get
            {
                return Variable.LastData;
            }
            set
            {
                Variable.LastData = value;
            }
        }
    }

    /// <summary>
    /// 装置オブジェクトクラス
    /// </summary>
    public class DeviceObjects
    {
        /// <summary>
        /// 現在の装置
        /// </summary>
        public Device CurrentDevice;

        /// <summary>
        /// 装置リスト
        /// </summary>
        public Dictionary<string, Device> DeviceList = new Dictionary<string, Device>(StringComparer.CurrentCultureIgnoreCase);

        /// <summary>
        /// 標準出力文字列格納
        /// </summary>
        public StringWriter Stdout = new StringWriter();
    }
}
