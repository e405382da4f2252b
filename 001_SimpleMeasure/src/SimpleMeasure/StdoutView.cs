using System;
using System.IO;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// 出力ボックスをStdoutに追従させる（FormMeasureのタイマーと同じ処理）
    /// </summary>
    internal static class StdoutView
    {
        public static void Follow(TextBox box, StringWriter stdout, int maxLength)
        {
            // The run prints through Console.Out, the synchronized writer over stdout, so its lock
            // keeps the run's writes out while the buffer is read and trimmed.
            lock (Console.Out)
            {
                var sb = stdout.GetStringBuilder();
                // Rewrites the box only when the text has changed, so the caret and scroll stay put
                // while output is idle.
                if (box.Text != sb.ToString())
                {
                    // A limit of zero or less turns trimming off; otherwise the oldest half is dropped.
                    if (0 < maxLength && maxLength < sb.Length)
                    {
                        sb.Remove(0, maxLength / 2);
                    }

                    box.Text = sb.ToString();
                    box.Select(box.Text.Length, 0);
                    box.ScrollToCaret();
                }
            }
        }
    }
}
