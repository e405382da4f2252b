/*
 * Shows FormSetup only when a named mutex can be taken, so a second running copy just reports an
 * error.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace SimpleMeasure
{
	static class Program
	{
		private static Mutex SetupMutex = new Mutex(false, "Simple Measure Setup");

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			bool bActive = false;

			//Mutexをあいまい実行状態で獲得できれば：状態確認
            try
			{
				// A zero timeout returns at once, true only if ownership was gained.
				bActive = SetupMutex.WaitOne(0, false);
			}
			catch (AbandonedMutexException)
			{
				// Ownership still passes to this thread when the mutex was abandoned.
				bActive = true;
			}

			if (!bActive)
			{
				MessageBox.Show("すでに起動されています", "Error");
			}
			else
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new FormSetup());

				//Mutex獲得中なら開放
				SetupMutex.ReleaseMutex();
			}
            SetupMutex.Close();
        }
	}
}
