/*
 * Runs a measurement from an Excel workbook. The constructor gets the shared config, status, Excel
 * and variable objects through their Create or GetIo calls and sends Console output into
 * DevObj.Stdout. It then registers the device factories and builds one device for each row of the
 * device sheet. Measure walks the measure sheet row by row. For each row it copies the index cell
 * to the matching data-sheet row, sets the named device as DevObj.CurrentDevice, and calls the
 * named method from a Method built on the same DevObj. ScriptTest runs one script through Method
 * and writes its results to the redirected console.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.CodeDom.Compiler;

namespace SimpleMeasure
{
    /// <summary>
    /// 測定ライブラリクラス
    /// </summary>
    class MeasureLib
    {
        /// <summary>
        /// 装置オブジェクト
        /// </summary>
        public DeviceObjects DevObj = new DeviceObjects();

        /// <summary>
        /// Measure reads Cancel to end its loop and keeps the running row count in Index.
        /// </summary>
        private MeasureStatus Status;

        private GetProductConfig ProductConfig;

        /// <summary>
        /// 装置ファクトリ
        /// </summary>
        private Dictionary<string, DeviceFactory> DeviceFactList = new Dictionary<string, DeviceFactory>(StringComparer.CurrentCultureIgnoreCase);

        private MeasureVariable Variable;

        private ExcelIo ExcelIoObj;
        private MeasureLibConfig MesLibConfig;

        /// <summary>
        /// Excel読み込み
        /// </summary>
        public MeasureLib()
        {
            ProductConfig = GetProductConfig.Create();

            MesLibConfig = MeasureLibConfig.Create();

            // Stdout取得用
            Console.SetOut(DevObj.Stdout);

            Status = MeasureStatus.Create();
            ExcelIoObj = ExcelIo.GetIo();
            // Variable's Variables dictionary is emptied just after this, so values left from an
            // earlier run are dropped.
            Variable = MeasureVariable.Create();

            // 初期化
            Variable.Variables.Clear();

            // Factories must be registered first, because DeviceSetup looks up each row's device
            // type in DeviceFactList, and an unknown type throws KeyNotFoundException.
            DeviceFactorySetup();
            DeviceSetup();
        }

        /// <summary>
        /// 装置ファクトリ定義
        /// </summary>
        private void DeviceFactorySetup()
        {
            // Keys are MeasureLibConfig constants matched without regard to case, so a
            // device-sheet type cell may differ from them in case only.
            DeviceFactList.Add(MeasureLibConfig.DevObj_Dummy,
                new DevDummyFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_End,
                new DevEndFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_Input,
                new DevInputFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_Message,
                new DevMessageFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_PictureMessage,
                new DevPictureMessageFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_Variable,
                new DevVariableFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_VISA,
                new DevVisaFactory());
            DeviceFactList.Add(MeasureLibConfig.DevObj_Wait,
                new DevWaitFactory());
        }

        /// <summary>
        /// 装置定義
        /// </summary>
        private void DeviceSetup()
        {
            // Rows are read from the configured start row downward. A cell address is the
            // configured column text plus the row number, so column "B" and row 4 give "B4".
            int DeviceRow = (int)MesLibConfig.Config["Device.Start.Index"];
            while (true)
            {
                object indexCell = ExcelIoObj.GetRange(ExcelIoObj.DeviceSheet, MesLibConfig.Config["Device.Index.Column"] + DeviceRow.ToString());
                // The device list ends at the first index cell that is null or blank after
                // trimming.
                if ( null == indexCell)
                {
                    //行末となったら終了
                    break;
                }

                if( indexCell.ToString().Trim() == "")
                {
                    //ブランクとなったら終了
                    break;
                }

                //一行分取得
                string deviceName = (string)ExcelIoObj.GetRange(ExcelIoObj.DeviceSheet, MesLibConfig.Config["Device.Name.Column"] + DeviceRow.ToString());
                // 頭が";"の場合はスキップ
                if(deviceName[0] == ';')
                {
                    // The row must advance before continue, or the same commented row would be
                    // read forever.
                    DeviceRow++;
                    continue;
                } 

                string deviceFact = (string)ExcelIoObj.GetRange(ExcelIoObj.DeviceSheet, MesLibConfig.Config["Device.Device.Column"] + DeviceRow.ToString());
                // The resource text goes unchanged to the chosen factory's Create. Names are keys
                // in a case-insensitive dictionary, so a repeated name, even in different case,
                // makes Add throw ArgumentException.
                string deviceResource = (string)ExcelIoObj.GetRange(ExcelIoObj.DeviceSheet, MesLibConfig.Config["Device.Resource.Column"] + DeviceRow.ToString());

                //装置をリストに追加
                DevObj.DeviceList.Add(deviceName, DeviceFactList[deviceFact].Create(deviceResource));

                DeviceRow++;
            }

            return;
        }

        /// <summary>
        /// 測定実行
        /// </summary>
        /// <param name="index">測定開始行</param>
        public void Measure(int index)
        {
            // A start row above the configured first measure row is raised to that row.
            if(index < (int)MesLibConfig.Config["Measure.Start.Index"])
            {
                index = (int)MesLibConfig.Config["Measure.Start.Index"];
            }

            Method method = new Method(DevObj);

            int measureRow = (int)MesLibConfig.Config["Measure.Start.Index"];
            int dataRow = (int)MesLibConfig.Config["Data.Start.Index"];
            int runMeasureRow = index; //測定行カウンタ
            int runDataRow = index + (dataRow - measureRow); //データ行カウンタ
            // Status.Index counts rows from the first measure row and is incremented at the top of
            // the loop, so the first pass lands on index itself and the values set just above are
            // recomputed there. Example: measure start 5, data start 3 and index 7 give
            // Status.Index 2, then 3 in the loop, measure row 3+5-1=7 and data row 7+(3-5)=5.
            Status.Index = runMeasureRow - measureRow;
            // Cancel is checked only between rows, so it takes effect after the current method
            // returns.
            while (Status.Cancel == false)
            {

                Status.Index++;
                runMeasureRow = Status.Index + measureRow - 1;
                runDataRow = runMeasureRow + (dataRow - measureRow);

                // In demo run mode the run stops with a message once Status.Index reaches 10,
                // which covers ten rows counted from the first measure row.
                if( (int)ProductConfig.RunMode == (int)GetProductConfig.RunModes.Demo && 10 <= Status.Index) 
                {
                    MessageBox.Show("Freeモードでのインデックスが最大値を超えました");
                    break;
                }

                //データ行番号を入力
                ExcelIoObj.SetRange(
                    ExcelIoObj.DataSheet,
                    MesLibConfig.Config["Data.Index.Column"] +  runDataRow.ToString(),
                    ExcelIoObj.GetRange(ExcelIoObj.MeasureSheet, MesLibConfig.Config["Measure.Index.Column"].ToString() + runMeasureRow.ToString())
                );

                // 測定列を取得
                Object line = ExcelIoObj.GetRange(ExcelIoObj.MeasureSheet, MesLibConfig.Config["Measure.Index.Column"] + runMeasureRow.ToString());
                // The index copy above runs before this check, so it also happens for the row that
                // ends the run.
                if (line == null)
                {
                    break; //行末となったら終了
                }

                if (line.ToString().Trim() == "")
                {
                    break; //ブランクとなったら終了
                }

                string methodString  = (string)ExcelIoObj.GetRange(ExcelIoObj.MeasureSheet, MesLibConfig.Config["Measure.Method.Column"] + runMeasureRow.ToString());
                // Because Status.Index is advanced at the top of the loop, continue moves to the
                // next row with no extra bookkeeping.
                if (methodString[0] == ';')
                {
                    // ';'から始まる行は、測定コメントとする。
                    continue;
                }

                string deviceName = (string)ExcelIoObj.GetRange(ExcelIoObj.MeasureSheet, MesLibConfig.Config["Measure.Device.Column"] + runMeasureRow.ToString());

                // This is set before the call because method was built on this same DevObj. An
                // unknown device name throws KeyNotFoundException, and so does an unknown method
                // name in Methods.
                DevObj.CurrentDevice = DevObj.DeviceList[deviceName]; // 使用する装置を切り替え

                // 測定実行
                method.Methods[methodString]();
            }

            return;
        }

        /// <summary>
        /// スクリプトのテスト動作
        /// </summary>
        /// <param name="source">テストするスクリプト</param>
        public void ScriptTest(string source, string param)
        {
            Method method = new Method(DevObj);

            // When the result is null, only the newline below is written.
            Object[] result = method.RunScript(source, param);

            if(result != null)
            {
                Console.Write("result:");
                // del is empty before the first item and ", " after it, so [1, null, "a"] prints
                // "result:1, null, a".
                string del = "";
                for (int i = 0; i < result.Length; i++)
                {
                    if(result[i] != null)
                    {
                        Console.Write(del + result[i].ToString());
                    }
                    else
                    {
                        Console.Write(del + "null");
                    }
                    del = ", ";
                }
            }

            Console.WriteLine();
        }
    }
}
