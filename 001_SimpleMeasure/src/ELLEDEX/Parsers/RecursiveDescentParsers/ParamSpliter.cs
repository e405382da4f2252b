/*
 * Splits or trims a parameter string by running the ParamSplitPs recursive-descent grammar over
 * it. Split and Trim both go through Parse, which builds fresh output, grammar-tree and input
 * objects, runs the rule chosen by the mode and returns the text written to the first output.
 * Split then reads SplitData from the parser that Parse left in the Parser field, so that field
 * reflects only the most recent call.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    /// <summary>
    /// Responsible for splitting strings into multiple param frags form.
    /// </summary>
    internal class ParamSpliter
    {
        /// <summary>
        /// Current Parser
        /// </summary>
        private ParamSplitPs Parser;

        /// <summary>
        /// 文字列を分割する
        /// </summary>
        /// <param name="value">分割する元データ</param>
        /// <returns>分割済みデータ</returns>
        public List<string> Split(string value)
        {
            /* 分割対象はListで得られる */
            Parse(ParserMode.Split, value);
            // SplitData is valid only right after Parse, which replaces Parser on every call; it
            // is read after the parser has been closed.
            return Parser.SplitData;
        }
        
        /// <summary>
        /// 先頭と最後にあるコンマを削除する
        /// </summary>
        /// <param name="value">トリムする元データ</param>
        /// <returns>トリム済みの文字列</returns>
        public string Trim(string value)
        {
            return Parse(ParserMode.Trim, value);
        }

        /// <summary>
        /// パーサーモード
        /// </summary>
        private enum ParserMode
        {
            Split,
            Trim,
        }

        /// <summary>
        /// パーサー設定処理
        /// </summary>
        /// <param name="mode">パーサーモード</param>
        /// <param name="value">対象のパース文字列</param>
        private string Parse(ParserMode mode, string value)
        {
            //==================================================
            // 出力先の設定
            //==================================================
            List<OutputStream> outputs = new List<OutputStream>();
            // Only this one string output is registered, and Parse reads its result back from
            // index 0.
            outputs.Add(new OutputStringStream());

            /* 文法定義のセットアップ */
            Tree tree = new Tree();

            /* 入力ストリーム */
            InputStream input = new InputStream(value);

            /* 先読みのFLAGを初期化 */
            input.MoveNext();

            /* Parserのセットアップ */
            Parser = new ParamSplitPs(input, tree, outputs) { IgnoreCase = false };
            SimpleMeasure.GetProductConfig.Create();

            bool result = true;
            // The rule methods report success through the ref flag, which starts true; a mode
            // outside the two cases runs no rule and leaves it true.
            switch (mode)
            {
                case ParserMode.Split:
                    Parser.CC_Split(ref result);
                    break;
                case ParserMode.Trim:
                    Parser.CC_Trim(ref result);
                    break;
            }
            
            /* 解析に成功していたら結果を最適化して終了する */
            if (result)
            {
                // The tree is generated only on success, while Close runs either way, so the
                // buffer is returned from the same output in both cases.
                tree.Generator(tree);
                Parser.Close();
            }
            else
            {
                Parser.Close();
            }
            return ((OutputStringStream)outputs[0]).Buffer;
        }
    }
}
