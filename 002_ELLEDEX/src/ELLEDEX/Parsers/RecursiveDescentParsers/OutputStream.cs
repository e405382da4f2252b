namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    /// <summary>
    /// This is the common sink the parser writes to, so string, buffer and file outputs can be
    /// swapped without changing the parser.
    /// </summary>
    public abstract class OutputStream : object
    {
        /// <summary>
        /// ストリームを閉じます。
        /// </summary>
        public abstract void Close();

        /// <summary>
        /// データ化された文字ストリームのバッファ消去を実行します。
        /// </summary>
        public abstract void Flush();

        /// <summary>
        /// 入力ストリームを開きます。
        /// </summary>
        public abstract void Open();

        /// <summary>
        /// 文字列ストリームに指定された文字の書き込みを行います。
        /// </summary>
        public abstract void Write(char c);

        /// <summary>
        /// 文字列ストリームに指定された文字列の書き込みを行います。
        /// </summary>
        public abstract void Write(string s);

    }  // OutputStreamクラス

}
