/*
 * Writes parser output to a file through a StreamWriter that each public constructor opens at
 * once, so Open does nothing and Close must be called to release the file. Written text goes to
 * the writer's buffer and may not reach the file until Flush or Close.
 */
using System.IO;
using System.Text;

namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    public class OutputFileStream : OutputStream
    {
		/// <summary>
		/// 標準コンストラクタを用いて、OutputFileStreamクラスの
		/// 新規のインスタンスを初期化します。
		/// </summary>
        private OutputFileStream()
            : base()
        { return;
        }

		/// <summary>
		/// 指定したパスを引数にとるコンストラクタを用いて、
		/// OutputFileStreamクラスの新規のインスタンスを初期化します。
		/// </summary>
        public OutputFileStream(string filename)
            : base()
        { this.FileNameStr = filename;
          // Append is false, so an existing file is overwritten. Encoding.Default is the system
          // ANSI code page on .NET Framework and UTF-8 on .NET Core and later.
          this.Stream = new StreamWriter(this.FileNameStr, false, Encoding.Default);
        }

		/// <summary>
		/// 指定したパスと文字エンコードを引数にとるコンストラクタを用いて、
		/// OutputFileStreamクラスの新規のインスタンスを初期化します。
		/// </summary>
        public OutputFileStream(string filename, Encoding encoding)
            : base()
        { this.FileNameStr = filename;
          // Overwrites an existing file like the path-only constructor, but uses a caller-chosen
          // encoding.
          this.Stream = new StreamWriter(this.FileNameStr, false, encoding);
        }

		/// <summary>
		/// ストリームを閉じます。
		/// </summary>
        public override void Close()
        { this.Stream.Close();
        }

		/// <summary>
		/// 文字ストリームの書き込みバッファをフラッシュします。
		/// </summary>
        public override void Flush()
        { this.Stream.Flush();
        }

		/// <summary>
		/// ストリームを開きます。
		/// </summary>
        public override void Open()
        { return;
        }

		/// <summary>
		/// 文字ストリームに指定された文字を書き込みを行います。
		/// </summary>
        public override void Write(char c)
        { this.Stream.Write(c);
        }

		/// <summary>
		/// 文字ストリームに指定された文字列の書き込みを行います。
		/// </summary>
        public override void Write(string s)
        { this.Stream.Write(s);
        }

        // StreamWriter型のStreamを初期化します
        protected StreamWriter	Stream;
        // 出力ファイル名を指定する文字列変数を初期化します。
        protected string		FileNameStr = "";

    }  // OutputFileStreamクラス

}
