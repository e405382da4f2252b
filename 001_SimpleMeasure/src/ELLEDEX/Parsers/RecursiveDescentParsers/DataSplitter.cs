using System;
using System.Collections.Generic;

/* 警告
 * このファイルの中身は自動生成しています。
 * DataSplit.bnf にて文法を定義して変換してください。
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    using SimpleMeasure;

    /// <summary>
    /// Wraps DataSplitPs, running one of three entry rules over a single input string and returning
    /// either the split fields or the written text.
    /// </summary>
    internal class DataSplitter
    {
        /// <summary>
        /// Passed to the parser as FenceId on every Parse; a non-zero value enables the call-count
        /// limit in DataSplitPs.DefaultGen.
        /// </summary>
        private int Fence;
        private DataSplitPs Parser;

        enum ParserMode{
            Split,
            Trim,
            Nop,
        }

        /// <summary>
        /// Private so that every instance is constructed with a Fence value.
        /// </summary>
        private DataSplitter()
        {
        }

        public DataSplitter(int value)
        {
            Fence = value;
        }

        /// <summary>
        /// Each call builds a new parser, so the returned list belongs to this call only; a later
        /// call replaces Parser and does not add to this list.
        /// </summary>
        public List<string> Split(string value)
        {
            Parse(ParserMode.Split, value);
            return Parser.SplitData;
        }

        /// <summary>
        /// Returns the input with runs of spaces reduced, as produced by CC_Trim.
        /// </summary>
        public string Trim(string value)
        {
            return Parse(ParserMode.Trim, value);
        }

        /// <summary>
        /// Returns the input with CR and LF characters removed, as produced by CC_Nop.
        /// </summary>
        public string Nop(string value)
        {
            return Parse(ParserMode.Nop, value);
        }

        private string Parse(ParserMode mode, string value)
        {
            // 変数読み込みのパーサを作成する。
            List<OutputStream> list = new List<OutputStream>();
            // Only one output stream is used, so Trim and Nop return list[0].Buffer.
            list.Add(new OutputStringStream());         // パーサ結果を変数展開するストリーム(Buffer)

            Tree astree = new Tree();                   // パス実行時の複製元をインデックスで記録する
            InputStream instream = new InputStream(value);
            // Moves to the first character before any rule reads Current.
            instream.MoveNext();

            // パーサを作成
            Parser = new DataSplitPs(instream, astree, list);
            Parser.IgnoreCase = false;
            Parser.FenceId = Fence;
            var config = GetProductConfig.Create();
            // BlockDate is copied from the product configuration on every parse, and DefaultGen
            // compares it with the current time.
            Parser.BlockDate = config.BlockDate;

            bool sts = true;
            switch (mode){
            case ParserMode.Split:
                Parser.CC_Split(ref sts);
                break;
            case ParserMode.Trim:
                Parser.CC_Trim(ref sts);
                break;
            case ParserMode.Nop:
                Parser.CC_Nop(ref sts);
                break;
            }

            // Generation runs only on success; on failure the returned buffer is empty and
            // SplitData holds nothing.
            if (sts){
                // パーサが正常に終了した場合の処理
                astree.Generator(astree);
                Parser.Close();
            } else {
                // パーサが正常に終了しなかった場合の処理
                Parser.Close();
            }

            return ((OutputStringStream)list[0]).Buffer;
        }
    }
}
