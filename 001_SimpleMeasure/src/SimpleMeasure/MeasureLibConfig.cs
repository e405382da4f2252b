/*
 * Holds one process-wide, string-keyed table of settings. The key constants name the entries,
 * Create lazily builds the single instance, and the constructor fills the table through
 * DefaultSet. Readers such as Method get values through Config and cast them to the type stored
 * here, so each key's value type is part of its contract. Column settings hold letters that are
 * joined with row numbers to form cell addresses, and the start-index settings hold the first row.
 * Some constants, such as the DevObj and Method keywords, are not table keys; Method uses the
 * Method keywords as names in its dispatch table.
 */
using System;
using System.Collections.Generic;

namespace SimpleMeasure
{
    /// <summary>
    /// MeasureLibのコンフィグ持ったクラス
    /// このクラスから取得
    /// </summary>
    public class MeasureLibConfig
    {
        #region Key definition
        /*System*/
        /// <summary>
        /// 出力バッファサイズ
        /// </summary>
        public const string System_StdoutMaxlength = "System.StdoutMaxlength";

        /// <summary>
        /// メジャーフォームのステータス
        /// </summary>
        public const string System_FormMeasure_FormWindowState = "System.FormMeasure.FormWindowState";

        /// <summary>
        /// スクリプトフォームのステータス
        /// </summary>
        public const string System_FormScript_FormWindowState = "System.FormScript.FormWindowState";

        /// <summary>
        /// C#フォームのステータス
        /// </summary>
        public const string System_FormCsForApp_FormWindowState = "System.FormCsForApp.FormWindowState";

        /// <summary>
        /// メジャーフォームのTopMost
        /// </summary>
        public const string System_FormMeasure_TopMost = "System.FormMeasure.TopMost";

        /// <summary>
        /// スクリプトフォームのTopMost
        /// </summary>
        public const string System_FormScript_TopMost = "System.FormScript.TopMost";

        /// <summary>
        /// C#フォームのTopMost
        /// </summary>
        public const string System_FormCsForApp_TopMost = "System.FormCsForApp.TopMost";

        /// <summary>
        /// メジャーフォームのModal
        /// </summary>
        public const string System_FormMeasure_Modal = "System.FormMeasure.Modal";

        /// <summary>
        /// スクリプトフォームのModal
        /// </summary>
        public const string System_FormScript_Modal = "System.FormScript.Modal";

        /// <summary>
        /// C#フォームのModal
        /// </summary>
        public const string System_FormCsForApp_Modal = "System.FormCsForApp.Modal";

        /// <summary>
        /// メジャーフォームのTimerインターバル
        /// </summary>
        public const string System_FormMeasure_TimeInterval = "System.FormMeasure.TimeInterval";

        /// <summary>
        /// スクリプトフォームのTimerインターバル
        /// </summary>
        public const string System_FormScript_TimeInterval = "System.FormScript.TimeInterval";

        /// <summary>
        /// C#フォームのTimerインターバル
        /// </summary>
        public const string System_FormCsForApp_TimeInterval = "System.FormCsForApp.TimeInterval";

        /// <summary>
        /// 測定画面カーソル設定
        /// </summary>
        public const string System_Measure_Cursol = "System.Measure.Cursol";

        /// <summary>
        /// データ画面カーソル設定
        /// </summary>
        public const string System_Data_Cursol = "System.Data.Cursol";

        /// <summary>
        /// Excelタイムアウト
        /// </summary>
        public const string System_Excel_Timeout = "System.Excel.Timeout";

        /*Visa*/
        /// <summary>
        /// リード時のバッファサイズ
        /// </summary>
        public const string Visa_ReadBufferSize = "Visa.ReadBufferSize";

        /*Script*/
        /// <summary>
        /// コンパイル時の警告レベル
        /// </summary>
        public const string Script_WarningLevel = "Script.WarningLevel";

        /// <summary>
        /// コンパイルで使用するフレームワークバージョン
        /// </summary>
        public const string Script_FrameworkVersion = "Script.FrameworkVersion";

        /// <summary>
        /// 追加するDLLリスト
        /// </summary>
        public const string Script_References = "Script.References";

        /* ScriptTest */
        /// <summary>
        /// デフォルトC#スクリプト
        /// </summary>
        public const string ScriptTest_DefaultText = "ScriptTest.DefaultText";

        /// <summary>
        /// RunScript lowercases each reference entry and compares it with this name. A configured
        /// entry matching it in any letter case is therefore replaced by the location
        /// VisaComLibLocation reports, and the constant must stay all lowercase for the match to
        /// work. The default reference list does not contain it.
        /// </summary>
        public const string Script_Reference_VisaComLib = "ivi.visa.interop.dll";

        /*DevObj*/
        /// <summary>
        /// Dummyオブジェクトのキーワード
        /// </summary>
        public const string DevObj_Dummy = "Dummy";

        /// <summary>
        /// Endオブジェクトのキーワード
        /// </summary>
        public const string DevObj_End = "End";

        /// <summary>
        /// Inputオブジェクトのキーワード
        /// </summary>
        public const string DevObj_Input = "Input";

        /// <summary>
        /// Messageオブジェクトのキーワード
        /// </summary>
        public const string DevObj_Message = "Message";

        /// <summary>
        /// PictureMessageオブジェクトのキーワード
        /// </summary>
        public const string DevObj_PictureMessage = "Picture";

        /// <summary>
        /// Variableオブジェクトのキーワード
        /// </summary>
        public const string DevObj_Variable = "Variable";

        /// <summary>
        /// VISAオブジェクトのキーワード
        /// </summary>
        public const string DevObj_VISA = "VISA";

        /// <summary>
        /// Waitオブジェクトのキーワード
        /// </summary>
        public const string DevObj_Wait = "Wait";

        /*Method*/
        /// <summary>
        /// Readメソッドのキーワード
        /// </summary>
        public const string Method_Read = "Read";

        /// <summary>
        /// ReadStringメソッドのキーワード
        /// </summary>
        public const string Method_ReadString = "ReadString";

        /// <summary>
        /// Scriptメソッドのキーワード
        /// </summary>
        public const string Method_Script = "Script";

        /// <summary>
        /// Timeoutメソッドのキーワード
        /// </summary>
        public const string Method_Timeout = "Timeout";

        /// <summary>
        /// Writeメソッドのキーワード
        /// </summary>
        public const string Method_Write = "Write";

        /*Excelシート*/
        /// <summary>
        /// Excelアプリケーションのキーワード
        /// </summary>
        public const string Excel_Application = "Excel.Application";

        /// <summary>
        /// Excelアプリケーションのウインドウ配置設定キー
        /// </summary>
        public const string Excel_WindowArrange = "Excel.WindowArrange";

        /// <summary>
        /// 測定シート名のキーワード
        /// </summary>
        public const string Measure_Sheet_Name = "Measure.Sheet.Name";

        /// <summary>
        /// データシート名のキーワード
        /// </summary>
        public const string Data_Sheet_Name = "Data.Sheet.Name";

        /// <summary>
        /// 機器シート名のキーワード
        /// </summary>
        public const string Device_Sheet_Name = "Device.Sheet.Name";

        /*注意：キーワードValueは列名として使われるため、英字で指定する事*/
        /// <summary>
        /// 測定シート番号列のキーワード
        /// </summary>
        public const string Measure_Index_Column = "Measure.Index.Column";

        /// <summary>
        /// 測定シートラベル列のキーワード
        /// </summary>
        public const string Measure_Label_Column = "Measure.Label.Column";

        /// <summary>
        /// 測定シート測定列のキーワード
        /// </summary>
        public const string Measure_Method_Column = "Measure.Method.Column";

        /// <summary>
        /// 測定シート機器列のキーワード
        /// </summary>
        public const string Measure_Device_Column = "Measure.Device.Column";

        /// <summary>
        /// 測定シートパラメータ列のキーワード
        /// </summary>
        public const string Measure_Parameter_Column = "Measure.Parameter.Column";

        /// <summary>
        /// 測定シートパラメータ列のキーワード
        /// </summary>
        public const string Measure_Parameter2_Column = "Measure.Parameter2.Column";

        /// <summary>
        /// 測定シートレポートインデックス列のキーワード
        /// </summary>
        public const string Measure_ReportIndex_Column = "Measure.ReportIndex.Column";

        /// <summary>
        /// 測定シート説明列のキーワード
        /// </summary>
        public const string Measure_Description_Column = "Measure.Description.Column";

        /// <summary>
        /// 測定シートデータ開始行のキーワード
        /// </summary>
        public const string Measure_Start_Index = "Measure.Start.Index";

        /// <summary>
        /// 機器シート番号列のキーワード
        /// </summary>
        public const string Device_Index_Column = "Device.Index.Column";

        /// <summary>
        /// 機器シート機器名列のキーワード
        /// </summary>
        public const string Device_Name_Column = "Device.Name.Column";

        /// <summary>
        /// 機器シート機器列のキーワード
        /// </summary>
        public const string Device_Device_Column = "Device.Device.Column";

        /// <summary>
        /// 機器シートリソース列のキーワード
        /// </summary>
        public const string Device_Resource_Column = "Device.Resource.Column";

        /// <summary>
        /// 機器シート備考列のキーワード
        /// </summary>
        public const string Device_Description_Column = "Device.Description.Column";

        /// <summary>
        /// 機器シートデータ開始行のキーワード
        /// </summary>
        public const string Device_Start_Index = "Device.Start.Index";

        /// <summary>
        /// データシート番号列のキーワード
        /// </summary>
        public const string Data_Index_Column = "Data.Index.Column";

        /// <summary>
        /// データシートOut of Spec列のキーワード
        /// </summary>
        public const string Data_OutOfSpec_Column = "Data.OutofSpec.Column";

        /// <summary>
        /// データシートデータ開始列のキーワード
        /// </summary>
        public const string Data_DataStart_Column = "Data.DataStart.Column";

        /// <summary>
        /// データシートデータ開始行のキーワード
        /// </summary>
        public const string Data_Start_Index = "Data.Start.Index";
        #endregion Key definition

        /// <summary>
        /// インスタンスをセットアップ
        /// </summary>
        private static MeasureLibConfig MesLibConfig = null;

        /// <summary>
        /// コンフィグ格納クラス
        /// </summary>
        private Dictionary<string, object> ConfigValue = null;

        /// <summary>
        /// コンフィグを初期化してデフォルト値を設定
        /// </summary>
        private MeasureLibConfig()
        {
            // The table must exist before DefaultSet runs, because DefaultSet adds entries through
            // the Config property, which returns this field.
            ConfigValue = new Dictionary<string, object>();
            // Defaults are loaded only here, once per instance; since Create keeps a single
            // instance, this runs once unless DefaultSet is called directly.
            DefaultSet();
        }

        /// <summary>
        /// このクラスの新規インスタンスを作成します。
        /// </summary>
        public static MeasureLibConfig Create()
        {
            // The first call builds and fills the table; every later call returns that same
            // object, so changes made through Config are seen by all callers.
            if (MesLibConfig == null)
            {
                MesLibConfig = new MeasureLibConfig();
            }
            return MesLibConfig;
        }

        /// <summary>
        /// コンフィグ取得
        /// </summary>
        public Dictionary<string, object> Config
        {
            // Returns the live dictionary, not a copy, so callers can change or add entries. A
            // value replaced with another type breaks the readers' casts: GetDataRow casts
            // Data.Start.Index to int and throws InvalidCastException if it holds a string.
            get { return ConfigValue; }
        }

        /// <summary>
        /// デフォルト値を定義
        /// </summary>
        public void DefaultSet()
        {
            /*System*/
            Config.Add(System_StdoutMaxlength, 65536);
            // Each entry uses Dictionary.Add, which throws ArgumentException on an existing key.
            // Calling DefaultSet again on an instance that already holds these keys therefore
            // fails at the first key instead of resetting the values.
            Config.Add(System_FormMeasure_FormWindowState, 0);
            Config.Add(System_FormScript_FormWindowState, 0);
            Config.Add(System_FormCsForApp_FormWindowState, 0);
            // Flags are stored boxed as bool and counts as int, so readers must unbox each one
            // with the matching type.
            Config.Add(System_FormMeasure_TopMost, false);
            Config.Add(System_FormScript_TopMost, false);
            Config.Add(System_FormCsForApp_TopMost, false);
            Config.Add(System_FormMeasure_Modal, true);
            Config.Add(System_FormScript_Modal, true);
            Config.Add(System_FormCsForApp_Modal, false);
            Config.Add(System_Measure_Cursol, true);
            Config.Add(System_Data_Cursol, true);
            Config.Add(System_FormMeasure_TimeInterval, 1000);
            Config.Add(System_FormScript_TimeInterval, 200);
            Config.Add(System_FormCsForApp_TimeInterval, 200);
            // The interval and timeout values are plain ints; no unit is recorded in this table.
            Config.Add(System_Excel_Timeout, 5000);
            /*Visa*/
            Config.Add(Visa_ReadBufferSize, 65536);
            /*Script*/
            Config.Add(Script_WarningLevel, -1);
            // RunScript passes this as the first argument of the Script constructor when
            // compiling, casting it with (String).
            Config.Add(Script_FrameworkVersion, "v4.0");
            /*ScriptTest*/
            Config.Add(ScriptTest_DefaultText, "using System;\r\nnamespace SimpleMeasure\r\n{\r\n    public partial class MeasureScript : MeasureScriptBase\r\n    {\r\n        public override object[] Main(string value)\r\n        {\r\n            if (value != null && value != \"\")\r\n            {\r\n                Console.WriteLine(\"Parameter=\" + value);\r\n                DevObj.CurrentDevice.Write(value);\r\n            }\r\n            else\r\n            {\r\n                Console.WriteLine(\"Hello world\");\r\n            }\r\n            return null;\r\n        }\r\n    }\r\n}\r\n");

            /*フレームワークデフォルトの使用dll*/
            object[] refarray = new object[]{
                "System.dll",
                "System.Core.dll",
                "System.Data.dll",
                "System.Data.DataSetExtensions.dll",
                "System.Drawing.dll",
                "System.Windows.dll",
                "System.Windows.Forms.dll",
                "System.Xml.dll",
                "System.Xml.Linq.dll",
                "Microsoft.CSharp.dll"};
            // Stored as object[], which RunScript casts back to object[] and walks entry by entry.
            // Null or empty entries are skipped there, and the running program's own assembly is
            // appended after these, so this list need not include it.
            Config.Add(Script_References, refarray);

            /*Excel*/
            Config.Add(Excel_WindowArrange, true);

            /*sheet*/
            Config.Add(Measure_Sheet_Name, "Measure");
            Config.Add(Data_Sheet_Name, "Data");
            Config.Add(Device_Sheet_Name, "Device");
            /*Measure*/
            Config.Add(Measure_Index_Column, "A");
            // Column settings are single letters because Method builds cell addresses by
            // concatenation: with parameter column "E" and measure row 4, GetParam reads "E4".
            Config.Add(Measure_Label_Column, "B");
            Config.Add(Measure_Method_Column, "C");
            Config.Add(Measure_Device_Column, "D");
            Config.Add(Measure_Parameter_Column, "E");
            // GetParam reads this column into param[1], which MethodScript passes to the script as
            // its argument.
            Config.Add(Measure_Parameter2_Column, "F");
            Config.Add(Measure_ReportIndex_Column, "G");
            Config.Add(Measure_Description_Column, "H");
            // GetMesRow maps index id to row id - 1 + this value, so index 1 reads row 2 and index
            // 3 reads row 4.
            Config.Add(Measure_Start_Index, 2);

            /*Device*/
            Config.Add(Device_Index_Column, "A");
            Config.Add(Device_Name_Column, "B");
            Config.Add(Device_Device_Column, "C");
            Config.Add(Device_Resource_Column, "D");
            Config.Add(Device_Description_Column, "E");
            Config.Add(Device_Start_Index, 2);

            /*Data*/
            Config.Add(Data_Index_Column, "A");
            Config.Add(Data_OutOfSpec_Column, "B");
            // Read, ReadString and MethodScript write results starting at this column; Read and
            // MethodScript spread multi-value results at offsets from it.
            Config.Add(Data_DataStart_Column, "C");
            // GetDataRow computes the result row as id - 1 + this value, so index 5 with the
            // default of 2 writes to row 6.
            Config.Add(Data_Start_Index, 2);
        }
    }
}
