/*
 * Exposes measuring, script-test and C#-script windows to COM clients, plus configuration and
 * cleanup calls. The constructor frees any spreadsheet connection still held by the static
 * ExcelIo, then creates the status and configuration objects. Each window-opening method returns
 * early while its form type reports a positive Busy count. Otherwise it creates ExcelIo on first
 * use and reads the window state and modal flag from configuration. Modeless windows stay
 * referenced so that DisposeCom and CallScript can reach them later, and DisposeCom closes them
 * before freeing the connection.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SimpleMeasure
{
    /// <summary>
    /// The dual interface lets COM clients bind early through the vtable or late through IDispatch.
    /// </summary>
    [Guid("C9221ABB-E808-4A32-B17D-0B22D06E043B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]

    public interface ISimpleMeasureCom
    {
        [Description("About")]
        void About();

        [Description("環境設定")]
        void AddConfig(string key, object value);

        [Description("実行中フラグ")]
        bool Busy { get; }

        [Description("スクリプトの実行")]
        void CallScript(string script, string param);

        [Description("C# for Application")]
        void CsForApp(string script, string param);

        [Description("Dispose")]
        void DisposeCom();

        [Description("測定を行う")]
        void Measure();

        [Description("スクリプトテスト")]
        void ScriptTest();
    }

    /// <summary>
    /// ClassInterfaceType.None hides the class's own members from COM, so clients see only
    /// ISimpleMeasureCom.
    /// </summary>
    [Guid("5946EE41-1280-4936-8423-77017C369586")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ISimpleMeasureCom))]

    public class SimpleMeasureLib : ISimpleMeasureCom, IDisposable
    {
        private MeasureLibConfig MesLibConfig;
        private MeasureStatus Status;

        /// <summary>
        /// Each field is non-null only while a modeless window opened by this instance is held;
        /// modal windows are cleared once they close.
        /// </summary>
        private FormMeasure FormMeasureObj;
        private FormScriptTest FormScriptObj;
        private FormCsForApp FormCsForAppObj;
        private bool Disposed;

        public SimpleMeasureLib()
        {
            // ExcelIo is reached statically, so a connection left by an earlier instance is
            // released before this one starts.
            if (ExcelIo.GetIo() != null) ExcelIo.GetIo().FreeResource();

            Status = MeasureStatus.Create();
            MesLibConfig = MeasureLibConfig.Create();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Guards against repeated Dispose calls so the windows and the spreadsheet connection
            // are released once. The finalizer's thread does not own the windows, and the
            // connection may by then be a later instance's, so only Dispose releases them.
            if (Disposed) return;
            if (disposing) DisposeCom();
            Disposed = true;
        }
        ~SimpleMeasureLib()
        {
            Dispose(false);
        }
        public void AddConfig(string key, object value)
        {
            // Checking the key first means a repeated key replaces its value instead of being
            // added a second time.
            if (MesLibConfig.Config.ContainsKey(key)) MesLibConfig.Config[key] = value;
            else MesLibConfig.Config.Add(key, value);
        }
        public void About()
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }
        /// <summary>
        /// The Busy counts are static on the form types, so this reports windows from every
        /// instance, not only this one's.
        /// </summary>
        public bool Busy { get { return FormMeasure.Busy > 0 || FormScriptTest.Busy > 0 || FormCsForApp.Busy > 0; } }
        public void DisposeCom()
        {
            if(FormMeasureObj != null)
            {
                FormMeasureObj.Close();
                FormMeasureObj = null;
            }
            if (FormScriptObj != null)
            {
                FormScriptObj.Close();
                FormScriptObj = null;
            }
            if (FormCsForAppObj != null)
            {
                FormCsForAppObj.Close();
                FormCsForAppObj = null;
            }
            // The connection is freed after the windows close, so none of them is still open when
            // it goes.
            if (ExcelIo.GetIo() != null) ExcelIo.GetIo().FreeResource();
        }
        public void Measure()
        {
            if (FormMeasure.Busy > 0) return;

            if (ExcelIo.GetIo() == null) CreateExcelIo();

            FormMeasureObj = new FormMeasure();
            // The config value is unboxed by cast, so this key must hold a FormWindowState or its
            // underlying int, and the Modal key a bool.
            FormMeasureObj.WindowState = (System.Windows.Forms.FormWindowState)MesLibConfig.Config["System.FormMeasure.FormWindowState"];
            if((bool)(MesLibConfig.Config["System.FormMeasure.Modal"]))
            {
                // ShowDialog blocks until the window closes, so the field is cleared afterwards;
                // Show returns at once and leaves the field set.
                FormMeasureObj.ShowDialog();
                FormMeasureObj = null;
            }
            else FormMeasureObj.Show();
        }
        public void ScriptTest()
        {
            if (FormScriptTest.Busy > 0) return;

            if (ExcelIo.GetIo() == null) CreateExcelIo();

            FormScriptObj = new FormScriptTest();
            FormScriptObj.WindowState = (System.Windows.Forms.FormWindowState)MesLibConfig.Config["System.FormScript.FormWindowState"];

            if ((bool)(MesLibConfig.Config["System.FormScript.Modal"]))
            {
                FormScriptObj.ShowDialog();
                FormScriptObj = null;
            }
            else FormScriptObj.Show();
        }
        public void CsForApp(string script, string param)
        {
            if (FormCsForApp.Busy > 0) return;

            if (ExcelIo.GetIo() == null) CreateExcelIo();

            // The script and its parameter go to the new window's constructor, which is also how
            // CallScript starts a window when none is held.
            FormCsForAppObj = new FormCsForApp(script, param);
            FormCsForAppObj.WindowState = (System.Windows.Forms.FormWindowState)MesLibConfig.Config["System.FormCsForApp.FormWindowState"];
            if ((bool)(MesLibConfig.Config["System.FormCsForApp.Modal"]))
            {
                FormCsForAppObj.ShowDialog();
                FormCsForAppObj = null;
            }
            else FormCsForAppObj.Show();
        }
        public void CallScript(string script, string param)
        {
            // With no window of its own (no CsForApp yet, or a modal one closed), the script opens one.
            if (FormCsForAppObj == null) CsForApp(script, param);
            else FormCsForAppObj.CallScript(script, param);
        }
        private void CreateExcelIo()
        {
            // The configured "Excel.Application" value is handed unchanged to ExcelIo.Create.
            ExcelIo.Create(MesLibConfig.Config["Excel.Application"]);
        }
    }
}
