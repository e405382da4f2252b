/*
 * In-memory OutputStream that collects written text in a StringBuilder, readable through Buffer.
 * Unlike OutputStringStream, Close empties the buffer and Open leaves it alone, so Buffer must be
 * read before Close. Flush does nothing.
 */
using System;
using System.Text;

namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    public class SymbolBufferStream : OutputStream
    {
		/// <summary>
		/// 文字列バッファの内容を置き換えまたは取得します。
		/// </summary>
        public virtual string Buffer
        { get
            { return this.StringBuffer.ToString();
            }

            // Clear followed by Append replaces the text; a null value leaves the buffer empty,
            // since StringBuilder.Append ignores null.
            set
            { this.StringBuffer.Clear().Append(value);
            }
        }

		/// <summary>
		/// ストリームを閉じます。
		/// </summary>
        public override void Close()
        { this.StringBuffer.Clear();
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
        { return;
        }

		/// <summary>
		/// 文字ストリームに指定された文字を書き込みを行います。
		/// </summary>
        public override void Write(char c)
        { this.StringBuffer.Append(c);
        }

		/// <summary>
		/// 文字ストリームに指定された文字列の書き込みを行います。
		/// </summary>
        public override void Write(string s)
        { this.StringBuffer.Append(s);
        }

        // 文字列バッファ
        protected StringBuilder StringBuffer = new StringBuilder();

    }  // SymbolBufferStreamクラス

}
