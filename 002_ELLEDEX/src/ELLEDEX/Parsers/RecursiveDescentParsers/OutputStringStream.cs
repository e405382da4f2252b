using System.Text;

namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    /// <summary>
    /// Open empties this buffer and assigning Buffer replaces its text. Close keeps the text so it
    /// can still be read afterwards.
    /// </summary>
    public class OutputStringStream : OutputStream
    {
        /// <summary>
        /// 文字列バッファの内容を置き換えまたは取得します。
        /// </summary>
        public virtual string Buffer
        { get
            { return this.StringBuffer.ToString();
            }

            set
            { this.StringBuffer.Clear().Append(value);
            }
        }

        /// <summary>
        /// 文字列ストリームに指定された文字の書き込みを行います。
        /// </summary>
        public override void Write(char c)
        { this.StringBuffer.Append(c);
        }

        /// <summary>
        /// 文字列ストリームに指定された文字列の書き込みを行います。
        /// </summary>
        public override void Write(string s)
        { this.StringBuffer.Append(s);
        }

        /// <summary>
        /// ストリームを閉じます。
        /// </summary>
        public override void Close()
        { return;
        }

        /// <summary>
        /// 文字ストリームの書き込みバッファをフラッシュします。
        /// </summary>
        public override void Flush()
        { return;
        }

        /// <summary>
        /// 文字ストリームを開きます。
        /// </summary>
        public override void Open()
        { this.StringBuffer.Clear();
        }

        // 文字列バッファ
        protected StringBuilder StringBuffer = new StringBuilder();

    }  // OutputStringStreamクラス

}
