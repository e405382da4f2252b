using System;

namespace SimpleMeasure
{
    /// <summary>
    /// エクセル用IOクラス
    /// </summary>
    public class ExcelIo
    {
        // シングルトンインスタンス
        protected static ExcelIo ExcelIoObj;
        // 測定ライブラリコンフィグ

        protected MeasureLibConfig MesLibConfig;

        #region 許容参照

        /// <summary>
        /// エクセルアプリケーション
        /// </summary>
        public dynamic ExcelApp;

        /// <summary>
        /// ブック
        /// </summary>
        public dynamic ExcelBook;

        /// <summary>
        /// ウィンドウ一覧
        /// </summary>
        public dynamic Windows;

        /// <summary>
        /// ウィンドウ1
        /// </summary>
        public dynamic Window1;

        /// <summary>
        /// ウィンドウ2
        /// </summary>
        public dynamic Window2;

        /// <summary>
        /// シート一覧
        /// </summary>
        public object WorkSheets;

        /// <summary>
        /// 測定シート
        /// </summary>
        public dynamic MeasureSheet;

        /// <summary>
        /// データシート
        /// </summary>
        public dynamic DataSheet;

        /// <summary>
        /// デバイスシート
        /// </summary>
        public object DeviceSheet;

        #endregion
        #region プライベート
        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected ExcelIo()
        {
        }
        /// <summary>
        /// 唯一の生成インスタンスを取得
        /// </summary>
        /// <returns></returns>
        public static ExcelIo GetIo()    
        {
            // Null until Create has run, and again after FreeResource.
            return ExcelIoObj;
        }
        #endregion
        #region 外部関連

        /// <summary>
        /// リソース解放
        /// </summary>
        public virtual void FreeResource()
        {
            // Only the application object is released explicitly; the other references are dropped
            // by clearing the fields.
            ReleaseCom(ExcelApp);

            DeviceSheet = null;
            DataSheet = null;
            MeasureSheet = null;
            WorkSheets = null;
            Window2 = null;
            Window1 = null;
            Windows = null;
            ExcelBook = null;
            ExcelApp = null;

            // Clearing the singleton lets a later Create build a fresh instance against a new
            // application object.
            ExcelIoObj = null;
        }

        /// <summary>
        /// COMの解放
        /// </summary>
        /// <param name="obj">任意オブジェクト</param>
        public virtual void ReleaseCom(object obj)
        {
            // Any failure while releasing is swallowed, so FreeResource always goes on to clear
            // every field.
            if (obj == null) return;
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            }
            catch (Exception) { }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="app">「_Applicaiton」型のインスタンス</param>
        protected ExcelIo(dynamic app)
        {
            MesLibConfig = MeasureLibConfig.Create();

            ExcelApp = app;
            // ThisWorkbook is the workbook holding the running code, not whichever workbook is
            // active.
            ExcelBook = app.ThisWorkbook;
            Windows = app.Windows;
            WorkSheets = ExcelBook.Worksheets;
            // The sheet names come from configuration, and the indexer resolves them by name, so
            // each name must match a sheet in the workbook running this code.
            MeasureSheet = ((dynamic)WorkSheets)[(string) MesLibConfig.Config["Measure.Sheet.Name"]];
            DataSheet = ((dynamic)WorkSheets)[(string)MesLibConfig.Config["Data.Sheet.Name"]];
            DeviceSheet = ((dynamic)WorkSheets)[(string)MesLibConfig.Config["Device.Sheet.Name"]];
        }

        /// <summary>
        /// インスタンスの生成
        /// </summary>
        /// <param name="app">エクセルアプリケーションインスタンス</param>
        /// <returns>用意されたシングルトンインスタンス</returns>
        public static ExcelIo Create(dynamic app)
        {
            // Only the first call builds the instance; later calls ignore their argument and
            // return the same object until FreeResource clears it.
            if (ExcelIoObj == null)
            {
                ExcelIoObj = new ExcelIo(app);
            }
            return ExcelIoObj;
        }
        #endregion
        #region エクセル制御
        /// <summary>
        /// 指定セルの選択
        /// </summary>
        /// <param name="window">エクセルウィンドウインスタンス</param>
        /// <param name="sheet">エクセルシートインスタンス</param>
        /// <param name="cell">エクセルセル位置（A1を起点とし、A1やA1:C5などを指定できる。）</param>
        public virtual void Select(dynamic window, dynamic sheet, string cell)
        {
            // The window is activated first because a range can only be selected on the active
            // sheet of the active window.
            window.Activate();
            dynamic range = sheet.Range[cell];
            range.Select();
        }
        /// <summary>
        /// 値の取得
        /// </summary>
        /// <param name="sheet">エクセルシートインスタンス</param>
        /// <param name="cell">エクセルセル位置（A1を起点とし、A1やA1:C5などを指定できる。）</param>
        /// <returns>エクセルの対象セルの値</returns>
        public virtual dynamic GetRange(dynamic sheet, string cell)
        {
            return sheet.Range[cell].Value;
        }
        /// <summary>
        /// 値のセット
        /// </summary>
        /// <param name="sheet">シート</param>
        /// <param name="cell">エクセルセル位置（A1を起点とし、A1やA1:C5などを指定できる。）</param>
        /// <param name="value">値</param>
        public virtual void SetRange(dynamic sheet, string cell, dynamic value)
        {
            dynamic range = sheet.Range[cell];
            // Config "System.Excel.Timeout" is read as milliseconds: one tick is 100 ns, so 10000
            // ticks make a millisecond. For example, 3000 gives a deadline 30,000,000 ticks (3 s)
            // from now.
            long targetTime = DateTime.Now.Ticks + ((int)this.MesLibConfig.Config["System.Excel.Timeout"] * TimeSpan.TicksPerMillisecond);
            Exception exception = null;
            // The write is tried at least once, even with a zero or negative timeout, and is
            // repeated with no pause until it succeeds or the deadline passes.
            do
            {
                try
                {
                    // Cleared before each attempt so that only the outcome of the latest try
                    // decides whether to stop or to rethrow.
                    exception = null;
                    range.Value = value;
                }
                catch (Exception e)
                {
                    exception = e;
                }
                if (exception == null) break;
            }
            while (DateTime.Now.Ticks < targetTime);
            // Only the exception from the last failed attempt is rethrown; earlier ones are
            // dropped.
            if (exception != null)
            {
                throw exception;
            }
        }
        /// <summary>
        /// 指定エクセルアドレスからの情報取得
        /// </summary>
        /// <param name="sheet">シート</param>
        /// <param name="cell">エクセルセル位置（A1を起点とし、A1やA1:C5などを指定できる。）</param>
        /// <param name="row">相対行</param>
        /// <param name="column">相対列</param>
        /// <returns>値</returns>
        public virtual dynamic GetRangeOffset(dynamic sheet, string cell, int row, int column)
        {
            return sheet.Range[cell].Offset[row,column].Value;
        }
        /// <summary>
        /// 指定エクセルアドレスからの値書き込み
        /// </summary>
        /// <param name="sheet">シート</param>
        /// <param name="cell">エクセルセル位置（A1を起点とし、A1やA1:C5などを指定できる。）</param>
        /// <param name="row">相対行</param>
        /// <param name="column">相対列</param>
        /// <param name="value">値</param>
        public virtual void SetRangeOffset(dynamic sheet, string cell, int row, int column, dynamic value)
        {
            // The offset is relative to the top-left of the given address, so row 0, column 0 is
            // the cell itself and negative values move up or left.
            dynamic offsets = sheet.Range[cell].Offset[row,column];
            // Same deadline arithmetic as SetRange: milliseconds times the ticks in a millisecond.
            long targetTime = DateTime.Now.Ticks + ((int)this.MesLibConfig.Config["System.Excel.Timeout"] * TimeSpan.TicksPerMillisecond);
            Exception exception = null;
            // Retried like SetRange; when the deadline passes, the last exception is rethrown.
            do
            {
                try
                {
                    exception = null;
                    offsets.Value = value;
                }
                catch (Exception e)
                {
                    exception = e;
                }
                if (exception == null) break;
            }
            while (DateTime.Now.Ticks < targetTime);
            if (exception != null)
            {
                throw exception;
            }
        }
        #endregion
    }
}
