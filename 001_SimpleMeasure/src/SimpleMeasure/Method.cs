/*
 * Runs the measurement keywords Read, ReadString, Script, Timeout and Write against the current
 * device and the Excel workbook. The constructor gathers the shared config, status, variable and
 * Excel instances, then fills Methods, which maps each keyword case-insensitively to a
 * parameterless delegate. Each delegate takes the measurement index from MeasureStatus.Index, so
 * the caller must set it before invoking. The delegates read parameters from the measure sheet and
 * call the device or a compiled script; the reading steps also store text in LastData and write
 * values to the data sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Parsers.RecursiveDescentParsers;

namespace SimpleMeasure
{
    /// <summary>
    /// 基本メソッドクラス
    /// </summary>
    internal class Method
    {
        /// <summary>
        /// Excel処理を行うインスタンス
        /// </summary>
        protected ExcelIo ExcelIoObj = null;

        /// <summary>
        /// 処理状態を知るインスタンス
        /// </summary>
        protected MeasureStatus Status = null;

        /// <summary>
        /// 測定値の受け渡しを行うインスタンス
        /// </summary>
        protected MeasureVariable Variable = null;

        /// <summary>
        /// コンフィグ情報
        /// </summary>
        protected MeasureLibConfig MesLibConfig = null;

        /// <summary>
        /// 機器オブジェクトのメンバを持ってるクラス
        /// </summary>
        protected DeviceObjects DevObj = null;

        /// <summary>
        /// プロダクトコンフィグを保持
        /// </summary>
        protected GetProductConfig ProductConfig;

        /// <summary>
        /// データ分割オブジェクト
        /// </summary>
        protected DataSplitter Spliter;

        /// <summary>
        /// スクリプトインスタンスのキャッシュ
        /// </summary>
        protected SortedList<string, MeasureScriptBase> ScriptCache = new SortedList<string, MeasureScriptBase>(StringComparer.Ordinal);

        /// <summary>
        /// メソッド文字列を持っている連想配列
        /// </summary>
        public Dictionary<string, MethodDelegate> Methods = new Dictionary<string, MethodDelegate>(StringComparer.CurrentCultureIgnoreCase);

        /// <summary>
        /// The dispatch table is filled last, after every field the delegates use has been
        /// assigned.
        /// </summary>
        public Method(DeviceObjects devObj)
        {
            /* データ分割オブジェクト作成 */
            ProductConfig = GetProductConfig.Create();
            Spliter = new DataSplitter(ProductConfig.Check ? 1 : 0);

            /* MeasureLibのコンフィグを取得 */
            MesLibConfig = MeasureLibConfig.Create();

            /* 機器オブジェクトを取得 */
            DevObj = devObj;

            /* Excel IOのインスタンスを取得 */
            ExcelIoObj = ExcelIo.GetIo();

            /* 処理状況インスタンスを取得 */
            Status = MeasureStatus.Create();

            /* 測定値受け渡しインスタンスを取得 */
            Variable = MeasureVariable.Create();

            /* メソッド対応表を作成 */
            MethodDelegateSetup();
        }

        /// <summary>
        /// デリゲート定義
        /// </summary>
        public delegate void MethodDelegate();

        /// <summary>
        /// 文字列とデリゲートの対応表作成するメソッド
        /// </summary>
        protected void MethodDelegateSetup()
        {
            // Keys come from the MeasureLibConfig Method constants. Dictionary.Add throws on a
            // duplicate, so calling MethodDelegateSetup twice on one instance fails.
            Methods.Add(MeasureLibConfig.Method_Read, this.Read);
            Methods.Add(MeasureLibConfig.Method_ReadString, this.ReadString);
            Methods.Add(MeasureLibConfig.Method_Script, this.MethodScript);
            Methods.Add(MeasureLibConfig.Method_Timeout, this.Timeout);
            Methods.Add(MeasureLibConfig.Method_Write, this.Write);
        }

        /// <summary>
        /// ReadStringメソッド
        /// </summary>
        protected virtual void ReadString()
        {
            /* 現在の測定行 */
            int id = Status.Index;

            /* データ行から算出 */
            int dataIndex = GetDataRow(id);

            /* パラメータを取得 */
            string[] param = GetParam(id);

            /* 測定結果を取得 */
            Variable.LastData = Spliter.Trim(DevObj.CurrentDevice.ReadString(param[0]));

            /* 測定結果を設定 */
            string writeCol = MesLibConfig.Config[MeasureLibConfig.Data_DataStart_Column] + dataIndex.ToString();
            // Unlike Read, the reply is kept whole after Spliter.Trim and written to one cell at
            // the data-start column, "C6" for index 5 with the defaults.
            ExcelIoObj.SetRange(ExcelIoObj.DataSheet, writeCol, Variable.LastData);
        }

        /// <summary>
        /// Readメソッド
        /// </summary>
        protected virtual void Read()
        {
            /* 現在の測定行 */
            int id = Status.Index;

            /* データ行から算出 */
            int dataIndex = GetDataRow(id);

            /* パラメータを取得 */
            string[] param = GetParam(id);

            /* 測定結果を取得 */
            Variable.LastData = DevObj.CurrentDevice.ReadString(param[0]);

            /* 測定結果を分割 */
            string[] readDataArray = Spliter.Split(Variable.LastData).ToArray();

            /* 測定結果を設定 */
            for (int i = 0; i < readDataArray.Length; i++)
            {
                // Piece i goes to the data-start cell of this row with offsets 0 and i, so a reply
                // split into three values fills three cells starting at C6 under the defaults.
                // LastData keeps the unsplit reply.
                string writeCol = MesLibConfig.Config[MeasureLibConfig.Data_DataStart_Column] + dataIndex.ToString();
                ExcelIoObj.SetRangeOffset(ExcelIoObj.DataSheet, writeCol, 0, i, readDataArray[i]);
            }
        }

        /// <summary>
        /// Scriptメソッド
        /// </summary>
        protected virtual void MethodScript()
        {
            /* 現在の測定行 */
            int id = Status.Index;

            /* データ行から算出 */
            int dataIndex = GetDataRow(id);

            /* パラメータを取得 */
            string[] param = GetParam(id);

            /* スクリプトを実行 */
            object[] resultArray = RunScript(param[0], param[1]);
            // The script source is the first parameter cell and its argument is the second.
            // LastData becomes the results joined with commas, so {1.5, "OK"} gives "1.5,OK"; a
            // null result writes nothing and leaves LastData empty.
            string lastData = "";
            if (resultArray != null)
            {
                string delimiter = "";
                string writeCol = MesLibConfig.Config[MeasureLibConfig.Data_DataStart_Column] + dataIndex.ToString();
                for (int i = 0; i < resultArray.Length; i++)
                {
                    ExcelIoObj.SetRangeOffset(ExcelIoObj.DataSheet, writeCol, 0, i, resultArray[i]);
                    lastData += delimiter + resultArray[i];
                    delimiter = ",";
                }
            }
            Variable.LastData = lastData;
        }

        /// <summary>
        /// スクリプトを実行する
        /// </summary>
        /// <param name="source">スクリプトコード</param>
        /// <param name="param">パラメータ</param>
        /// <returns>戻り値</returns>
        public virtual object[] RunScript(string source, string param)
        {
            /* スクリプトコードがキャッシュされていなければコンパイル */
            MeasureScriptBase script;
            // The cache is keyed by the source text, so identical source compiles only once. The
            // parameter is not part of the key.
            if (!ScriptCache.ContainsKey(source))
            {
                /*dll一覧を取得*/
                List<string> refList = new List<string>();
                // The cast assumes Script.References still holds an object[]; any other type
                // throws InvalidCastException.
                object[] refarray = (object[])MesLibConfig.Config[MeasureLibConfig.Script_References];

                foreach (object reference in refarray)
                {
                    // Other entries are compared in lowercase against the VISA name and otherwise
                    // passed through as written.
                    if (reference != null && reference.ToString() != "")
                    {
                        string location = reference.ToString();
                        switch (location.ToLower())
                        {
                            case MeasureLibConfig.Script_Reference_VisaComLib:
                                /*VISA COM ライブラリ取得*/
                                location = new VisaComLibLocation().Location;
                                break;
                        }
                        refList.Add(location);
                    }
                }

                /*このプログラムのパスも取得*/
                string programLocation = GetType().Assembly.Location;
                // The running assembly is added after the configured references on every compile.
                refList.Add(programLocation);

                Script scriptObj = new Script(
                      (String)MesLibConfig.Config[MeasureLibConfig.Script_FrameworkVersion]
                    , refList.ToArray()
                    , source);

                /*コンパイル実施*/
                script = scriptObj.Compile();
                // The compiled script is attached to the shared config, devices and Excel objects
                // once, when it enters the cache, and reused on later runs. If Compile throws,
                // nothing is cached and the next call compiles again.
                script.Config = MesLibConfig.Config;
                script.DevObj = DevObj;
                script.ExcelApp = ExcelIoObj.ExcelApp;
                script.ExcelBook = ExcelIoObj.ExcelBook;
                ScriptCache.Add(source, script);
            }
            else
            {
                /* コンパイル済みならキャッシュを使用 */
                script = ScriptCache[source];
            }

            // Every call, cached or not, runs Main with the current parameter.
            object[] resultObj = script.Main(param);
            /*体験版判定*/
            if (ProductConfig.Check && DateTime.Now < ProductConfig.BlockDate)
            {
                // Applies only when ProductConfig.Check is set and the current time is before
                // BlockDate. Next(0, 10) yields 0 to 9, and the values 0, 1 and 2 replace the
                // result with null, which MethodScript treats as no output.
                Random rnd = new Random();
                /*30％の確率で結果を無効化*/
                if (rnd.Next(0, 10) < 3)
                {
                    resultObj = null;
                }
            }
            return resultObj;
        }

        /// <summary>
        /// Timeoutメソッド
        /// </summary>
        protected virtual void Timeout()
        {
            /* 現在の測定行 */
            int id = Status.Index;

            /* パラメータを取得 */
            string[] param = GetParam(id);

            /* タイムアウト設定 */
            DevObj.CurrentDevice.Timeout = int.Parse(param[0]);
        }

        /// <summary>
        /// Writeメソッド
        /// </summary>
        protected virtual void Write()
        {
            /* 現在の測定行 */
            int id = Status.Index;

            /* パラメータを取得 */
            string[] param = GetParam(id);

            /* 機器にライト */
            if (param[0] != "")
            {
                // Both branches send the parameter text, so an empty parameter cell still writes
                // an empty string to the device.
                DevObj.CurrentDevice.Write(param[0]);
            }
            else
            {
                DevObj.CurrentDevice.Write("");
            }
        }

        /// <summary>
        /// 測定インデックスから、結果書き込み行を求める
        /// </summary>
        /// <param name="id">測定インデックス</param>
        /// <returns>結果書き込み行</returns>
        protected virtual int GetDataRow(int id)
        {
            // Turns a 1-based measurement index into a data-sheet row: with Data.Start.Index 2,
            // index 1 gives row 2 and index 4 gives row 5.
            return id - 1 + (int)MesLibConfig.Config[MeasureLibConfig.Data_Start_Index];
        }

        /// <summary>
        /// 測定インデックスから、測定設定書き込み行を求める
        /// </summary>
        /// <param name="id">測定インデックス</param>
        /// <returns>結果書き込み行</returns>
        protected virtual int GetMesRow(int id)
        {
            // Uses the same mapping as GetDataRow, but for the measure sheet and
            // Measure.Start.Index.
            return id - 1 + (int)MesLibConfig.Config[MeasureLibConfig.Measure_Start_Index];
        }

        /// <summary>
        /// 設定シートからパラメータの行を取得して配列で返す
        /// parma[0]=パラメータ１
        /// parma[1]=パラメータ２
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected virtual string[] GetParam(int id)
        {
            // Always returns two entries, and empty cells come back as "" rather than null, so
            // callers can index param[0] and param[1] without checks. Timeout still throws
            // FormatException from int.Parse on "".
            string[] ret = new string[2];
            int mesRow = GetMesRow(id);

            // The address is the parameter column letter plus the row, so index 1 with the
            // defaults reads "E2".
            object rawParam = ExcelIoObj.GetRange(ExcelIoObj.MeasureSheet,
                MesLibConfig.Config[MeasureLibConfig.Measure_Parameter_Column] + mesRow.ToString());
            ret[0] = rawParam == null ? "" : rawParam.ToString();

            rawParam = ExcelIoObj.GetRange(ExcelIoObj.MeasureSheet,
                MesLibConfig.Config[MeasureLibConfig.Measure_Parameter2_Column] + mesRow.ToString());
            ret[1] = rawParam == null ? "" : rawParam.ToString();

            return ret;
        }
    }
}
