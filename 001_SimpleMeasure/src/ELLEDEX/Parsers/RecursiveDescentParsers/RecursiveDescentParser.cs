using System;
using System.Collections.Generic;
using System.Windows.Forms;

/* 警告
 * このファイルの中身は自動生成しています。
 * BnfToParser.bnf にて文法を定義して変換してください。
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    /// <summary>
    /// Base class for the generated parsers. TreeStack holds the nodes being built, and
    /// SourceIndexStack holds the input position saved at each Push so that Backtrack can restore
    /// it. Every Push must be matched by exactly one Pop or one Backtrack.
    /// </summary>
    public class RecursiveDescentParser
    {
        public delegate void GeneratorDelegate(Tree tree);

        protected RecursiveDescentParser()
        {
        }

        //////////////////////////////////////////////////////////////////////
        // 再帰呼出を行う属性
        //////////////////////////////////////////////////////////////////////
        public RecursiveDescentParser( InputStream istream , Tree tree , List<OutputStream> stream )
        {
            Initialize( tree ) ;
            InStream = istream ;
            OutputStreamList = stream;
        }

        //////////////////////////////////////////////////////////////////////
        public virtual void Initialize( Tree tree )
        {
            // The root tree stays at the bottom of TreeStack, so Pop can always attach a child to
            // Peek.
            TreeStack.Clear() ;
            tree.Generator = DefaultGen  ;
            TreeStack.Push( tree ) ;
            // Output index 0 is the default target of Write; GetString pushes other indexes
            // temporarily.
            OutputIndexStack.Push(0);
        }

        public virtual bool IgnoreCase
        {
            get
            {
                return IgnoreCaseFlg ;
            }
            set
            {
                IgnoreCaseFlg = value ;
            }
        }

        public virtual Dictionary<string,string> Symbol
        {
            get
            {
                return SymbolList ;
            }
        }

        /// <summary>
        /// This is the furthest index reached, not the current one, so it locates a failure even
        /// after backtracking.
        /// </summary>
        public virtual int MaxSourceIndex
        {
            get
            {
                return InStream.MaxIndex ;
            }
        }

        //////////////////////////////////////////////////////////////////////
        protected virtual Tree CurrentTree
        {
            get
            {
                return TreeStack.Peek() ;
            }
        }

        public virtual void Close()
        {
            foreach(OutputStream stream in OutputStreamList){
                stream.Close();
            }
        }

        protected virtual void Push( Tree tree )
        {
            SourceIndexStack.Push( InStream.Index ) ;
            TreeStack.Push( tree ) ;
        }

        /// <summary>
        /// Keeps the node by attaching it to its parent; the input position saved at Push is
        /// discarded, not restored.
        /// </summary>
        protected virtual void Pop()
        {
            SourceIndexStack.Pop() ;
            Tree tree = TreeStack.Pop();
            TreeStack.Peek().Add( tree ) ;
        }

        /// <summary>
        /// Drops the node and its whole subtree, and returns the input to where it was at the
        /// matching Push.
        /// </summary>
        protected virtual void Backtrack()
        {
            InStream.Index = SourceIndexStack.Pop();
            TreeStack.Pop();
        }

        //////////////////////////////////////////////////////////////////////
        // 入力が入力元の文字かどうかを判定する
        //////////////////////////////////////////////////////////////////////
        protected virtual void CharPs( ref bool sts , char c )
        {
            if( !sts ) return ;

            if( InStream.Eos )
            {
                sts = false ;
                return ;
            }

            // When IgnoreCase is set, characters are compared after char.ToLower, which uses the
            // current culture.
            if( !IgnoreCaseFlg ){
                sts = InStream.Current == c ;
            }else{
                sts = (char.ToLower(InStream.Current) == char.ToLower(c));
            }

            if( sts ){
                // A match leaves a one-character leaf that DefaultGen later writes out.
                SetCopySourceId( InStream.Index , 1 ) ;
                InStream.MoveNext();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // 入力が入力元の文字級かどうかを判定する
        //////////////////////////////////////////////////////////////////////
        protected virtual void StrPs( ref bool sts , string s )
        {
            if( !sts ) return ;

            if( InStream.Eos )
            {
                sts = false ;
                return ;
            }

            // Saved start position; on a mismatch the index returns here, so a failed literal
            // consumes nothing.
            int start = InStream.Index;
            if( !IgnoreCaseFlg ){
                int i = 0 ;
                for( ; i < s.Length ; i++ ){
                    // Reaching the end of input partway through the literal fails like a mismatch,
                    // so the index is restored below.
                    if( InStream.Eos )
                    {
                        sts = false ;
                        break ;
                    }
                    sts = InStream.Current == s[ i ];
                    InStream.MoveNext();
                    if( !sts ){
                        break ;
                    }
                }
            }else{
                int i = 0 ;
                for( ; i < s.Length ; i++ ){
                    if( InStream.Eos )
                    {
                        sts = false ;
                        break ;
                    }
                    sts = (char.ToLower(InStream.Current) == char.ToLower(s[i]));
                    InStream.MoveNext();
                    if( !sts ){
                        break ;
                    }
                }
            }

            if( sts ){
                SetCopySourceId( start , s.Length ) ;
                return ;
            }

            InStream.Index = start ;
        }

        //////////////////////////////////////////////////////////////////////
        // 検索終了判定
        //////////////////////////////////////////////////////////////////////
        protected virtual void EosPs( ref bool sts )
        {
            if( !sts ) return ;

            // Succeeds only at the end of input, where it leaves a node that writes nothing.
            if( !InStream.Eos )
            {
                sts = false ;
                return ;
            }

            sts = true ;

            //////////////////////////////////////////////////////////////////
            if( sts ){
                Push( CreateTree() ) ;
                CurrentTree.Generator = NopGen ;
                Pop();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // 入力が文字範囲かどうかを判定する
        //////////////////////////////////////////////////////////////////////
        protected virtual void RangePs( ref bool sts , char st , char ed )
        {
            if( !sts ) return ;

            if( InStream.Eos )
            {
                sts = false ;
                return ;
            }

            if( !IgnoreCaseFlg ){
                sts = st <= InStream.Current && InStream.Current <= ed ;
            }else{
                sts = (char.ToLower(st) <= char.ToLower(InStream.Current) && char.ToLower(InStream.Current) <= char.ToLower(ed));
            }

            if( sts ){
                SetCopySourceId( InStream.Index , 1 ) ;
                InStream.MoveNext();
            }
        }

        //////////////////////////////////////////////////////////////////////
        // 文字を無視
        //////////////////////////////////////////////////////////////////////
        protected virtual void EmptyPs( ref bool sts )
        {
            if( !sts ) return ;

            if( InStream.Eos )
            {
                sts = false ;
                return ;
            }

            SetCopySourceId( InStream.Index , 1 ) ;
            InStream.MoveNext();
        }

        //////////////////////////////////////////////////////////////////////
        // ツリーの特定ノードのGeneratorを実行する。
        //////////////////////////////////////////////////////////////////////
        protected virtual void CallNode( Tree tree , int id )
        {
            // Flattens the nodes that precede the current one: it walks up toward the nearest
            // variable node, skips loop nodes, and collects siblings in reverse. id then counts
            // from the earliest collected node.
            List<Tree> treeList = new List<Tree>() ;

            Tree next = tree ;
            int start = next.Node.Count ;
            while( true ){
                // Loop nodes are skipped, so repetitions do not shift the indexes seen by the
                // hooks.
                if( !next.IsLoop ){
                    for( int i = start - 1 ; i >= 0 ; i-- ){
                        treeList.Add( next.Node[ i ] ) ;
                    }
                    if( next.IsVariable ){
                        break ;
                    }
                }
                // ParentId limits the next level to the siblings before this node; it depends on
                // how Tree.Add sets ParentId.
                start = next.ParentId ;
                next = next.Parent ;
            }

            // An id beyond the number of collected nodes gives a negative index and throws.
            treeList[ treeList.Count - id - 1 ].Generator( treeList[ treeList.Count - id - 1 ] ) ;
        }

        //////////////////////////////////////////////////////////////////////
        // []文字群内の文字が入力文字範囲かどうかを判定する
        //////////////////////////////////////////////////////////////////////
        protected virtual void GrpChar( ref bool sts , char c )
        {
            // Unlike CharPs, this neither checks Eos nor consumes input; callers guard Eos first
            // and advance the index themselves.
            if( !IgnoreCaseFlg ){
                sts = InStream.Current == c ;
            }else{
                sts = (char.ToLower(InStream.Current) == char.ToLower(c));
            }
        }

        //////////////////////////////////////////////////////////////////////
        // []文字群内の文字範囲かどうを判定する
        //////////////////////////////////////////////////////////////////////
        protected virtual void GrpRange( ref bool sts , char st , char ed )
        {
            if( !IgnoreCaseFlg ){
                sts = st <= InStream.Current && InStream.Current <= ed ;
            }else{
                sts = (char.ToLower(st) <= char.ToLower(InStream.Current) && char.ToLower(InStream.Current) <= char.ToLower(ed));
            }
        }

        /// <summary>
        /// Adds a leaf under the current node that records which part of the source to copy; Push
        /// and Pop are used only to attach it.
        /// </summary>
        protected virtual void SetCopySourceId( int start , int length )
        {
            Push( CreateTree() ) ;
            CurrentTree.CopyStartIndex = start;
            CurrentTree.CopyLength = length;
            Pop();
        }

        //////////////////////////////////////////////////////////////////////
        // 標準パスノードを生成する
        //////////////////////////////////////////////////////////////////////
        protected virtual Tree CreateTree()
        {
            return CreateTree( false ) ;
        }

        //////////////////////////////////////////////////////////////////////
        protected virtual Tree CreateTree( bool isVariable )
        {
            // Variable nodes mark where CallNode stops walking upward.
            Tree tree = new Tree( isVariable ) ;
            tree.Generator = DefaultGen ;
            return tree ;
        }

        //////////////////////////////////////////////////////////////////////
        // ループパスノードを生成する
        //////////////////////////////////////////////////////////////////////
        protected virtual Tree CreateLoopTree()
        {
            Tree tree = new Tree( false ) ;
            tree.IsLoop = true ;
            tree.Generator = DefaultGen ;
            return tree ;
        }

        //////////////////////////////////////////////////////////////////////
        // デフォルトのGeneratorデリゲート
        //////////////////////////////////////////////////////////////////////
        protected virtual void DefaultGen( Tree tree )
        {
            // 通常のパスは子供がいるのでそのまま実行する
            if( tree.Node.Count > 0 ){
                foreach( Tree child in tree.Node ){
                    child.Generator( child );
                }
            }else{
                // 自分で作ったパスはサワリをすぐ吐き出す
                Write( InStream.Source.Substring( tree.CopyStartIndex , tree.CopyLength ) ) ;
            }
        }

        //////////////////////////////////////////////////////////////////////
        // 何もしないGeneratorデリゲート
        //////////////////////////////////////////////////////////////////////
        protected virtual void NopGen( Tree tree )
        {
        }

        /// <summary>
        /// Writes to the stream on top of OutputIndexStack, so a GetString capture in progress
        /// redirects all text.
        /// </summary>
        protected virtual void Write( string s )
        {
            OutputStreamList[ OutputIndexStack.Peek() ].Write(s);
        }

        //////////////////////////////////////////////////////////////////////
        // ユニークIndexを確保する
        //////////////////////////////////////////////////////////////////////
        protected virtual int GetUniqueIndex( int uid )
        {
            if( uid != -1 ){
                return uid ;
            }
            // Indexes start at 1; passing -1 requests a new one, and any other value is returned
            // unchanged.
            return ++UniqueIndex ;
        }

        //////////////////////////////////////////////////////////////////////
        // 定義情報を設定する
        //////////////////////////////////////////////////////////////////////
        protected virtual void SetSymbol( string key , string value )
        {
            // An existing key is overwritten, so the last definition wins.
            if( SymbolList.ContainsKey( key ) ){
                SymbolList[ key ] = value ;
            }else{
                SymbolList.Add( key , value ) ;
            }
        }

        //////////////////////////////////////////////////////////////////////
        // 定義情報を取得する
        //////////////////////////////////////////////////////////////////////
        protected virtual string GetSymbol( string key )
        {
            if( SymbolList.ContainsKey( key ) ){
                return SymbolList[ key ] ;
            }
            // A missing key gives "" rather than throwing.
            return "" ;
        }

        protected virtual string GetString( Tree tree , int index )
        {
            // Output is captured by temporarily adding a stream and pointing Write at it; the
            // stream is removed afterwards, so the stream list is left as it was.
            SymbolBufferStream stream = new SymbolBufferStream();
            OutputStreamList.Add( stream );
            OutputIndexStack.Push(OutputStreamList.Count - 1);
            // 変数の値は Return を吐き出して調べる
            CallNode( tree , index ) ;
            OutputIndexStack.Pop();
            OutputStreamList.RemoveAt(OutputStreamList.Count - 1);

            return stream.Buffer;
        }

        //////////////////////////////////////////////////////////////////////
        // 文字状態保存メンバ
        //////////////////////////////////////////////////////////////////////
        protected int UniqueIndex ;
        protected int LoopCounter ;
        protected List<OutputStream> OutputStreamList ;
        protected bool IgnoreCaseFlg ;

        //////////////////////////////////////////////////////////////////////
        // 入力文字メンバ
        //////////////////////////////////////////////////////////////////////
        protected InputStream InStream ;

        //////////////////////////////////////////////////////////////////////
        // データスタック
        //////////////////////////////////////////////////////////////////////
        protected Stack<bool> StatusStack = new Stack<bool>();
        protected Stack<int> SourceIndexStack = new Stack<int>();
        protected Stack<Tree> TreeStack = new Stack<Tree>();
        protected Stack<int> LoopCountStack = new Stack<int>();
        protected Dictionary<string,string> SymbolList = new Dictionary<string, string>();
        protected Stack<int> OutputIndexStack = new Stack<int>();
    }
}
