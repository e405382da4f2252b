using System;
using ELLEDEX.Parsers.RecursiveDescentParsers;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SimpleMeasure
{
    /// <summary>
    /// Builds parser source from a BNF grammar text using the generated RecursiveDescentParser0 and
    /// concatenates the text it writes to each output stream.
    /// </summary>
    public class CompilerCompiler
    {
        /// <summary>
        /// BNFを解析してパーサを生成するソースコードを生成します。
        /// </summary>
        /// <param name="bnf">BNF(Backus Naur-Form)タイプの変数を解析する文法を記述する。</param>
        /// <returns>解析するソースコードが返却される。</returns>
        public static string Compile( string bnf )
        {
            // 変数読み込みのパーサを作成する。
            List<OutputStream> list = new List<OutputStream>() ;
            // Stream order matters because the streams are concatenated in list order below.
            list.Add( new OutputStringStream() ) ;      // リターンを変数展開するストリーム(Buffer)
            list.Add( new OutputStringStream() ) ;      // ソース(BuferIndex)を変数展開するストリーム

            // The root tree collects every node the parser keeps; Generator later walks it to
            // produce the output.
            Tree astree = new Tree() ;         // パス実行時の複製元をインデックスで記録する
            InputStream instream = new InputStream( bnf ) ;
            // The input must be advanced once before parsing so that Current points at the first
            // character.
            instream.MoveNext() ;
            
            // 文法部のパーサ
            RecursiveDescentParser0 parser = new RecursiveDescentParser0( instream , astree , list ) ;
            // Grammar keywords are matched with exact case.
            parser.IgnoreCase = false ;

            bool sts = true ;
            // sts must start true, because every rule method returns at once when it is entered
            // with sts false.
            parser.CC_CC( ref sts ) ;

            string returnbuf = "" ;
            if( sts ){
                // パーサが正常に終了した場合の処理
                astree.Generator( astree ) ;
                parser.Close();
                foreach( OutputStream buf in list ){
                    returnbuf += ((OutputStringStream)buf).Buffer;
                }
                Console.WriteLine( "Complete" );
            } else {
                // パーサが正常に終了しなかった場合の処理
                parser.Close();
                // MaxSourceIndex is the furthest position the parser reached, so the echoed prefix
                // ends where parsing stopped; for "abc" failing at index 2 it prints "ab".
                Console.Write( bnf.Substring( 0 , parser.MaxSourceIndex ) );
                Console.WriteLine( "<<< Error >>>") ;
                returnbuf = bnf.Substring(0, parser.MaxSourceIndex);
                returnbuf += "<<< Error >>>";
            }

            // On failure the caller receives the consumed prefix followed by the error marker, not
            // generated code.
            return returnbuf;
        }
    }
}
