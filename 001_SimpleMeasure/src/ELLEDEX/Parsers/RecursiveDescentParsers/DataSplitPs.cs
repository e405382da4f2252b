using System;
using ELLEDEX.Parsers.RecursiveDescentParsers;
using System.Collections.Generic;
using System.Windows.Forms;

/* 警告
 * このファイルの中身は自動生成しています。
 * DataSplit.bnf にて文法を定義して変換してください。
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    /// <summary>
    /// Parser for delimited data lines. Each CC_ method follows the same pattern: it pushes a
    /// variable node and an alternative node, tries a sequence, then either Pops to keep the nodes
    /// or Backtracks to restore the input index.
    /// </summary>
    internal class DataSplitPs : RecursiveDescentParser
    {
        // 再帰呼出を行う属性
        public DataSplitPs( InputStream src , Tree tree , List<OutputStream> stream ) : base( src , tree , stream )
        {
        }

        /// <summary>
        /// Split = Dat ( S [,;] Dat )* [\r\n]* ; one field is added to SplitData for each Dat.
        /// </summary>
        public void CC_Split( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
        
            System.Random random = new System.Random();
            // A non-zero FenceId is replaced by a random value in [0, RandMax) on each entry, so
            // the DefaultGen call limit changes from run to run. The value can become 0, which
            // turns the limit off.
            if (FenceId != 0 )
            {
                FenceId = random.Next(0, RandMax) ;
            }
            // The first field is required; an empty line still matches through the empty Dat
            // alternative and yields one "" entry.
            CC_Dat( ref sts );
            {
                Push( CreateLoopTree() );
                // Saves the status from before the loop; the loop ends when an iteration fails,
                // and the saved status is restored so that this failure does not fail the whole
                // rule.
                StatusStack.Push( sts );
                while( sts && !InStream.Eos )
                {
                    if( sts ){
                        Push( CreateTree() );

                        sts = true ;
                        CC_S( ref sts );
                        {
                            Push( CreateTree() );

                            if( sts )
                            {
                                // GrpChar reads Current without checking for the end of input, so
                                // each character-class test is guarded by this Eos check.
                                if( InStream.Eos )
                                {
                                    sts = false ;
                                }
                                else
                                {
                                    GrpChar( ref sts , ',' ) ;
                                    if( !sts ){
                                        // Either comma or semicolon separates fields, and both may
                                        // appear in the same line.
                                        GrpChar( ref sts , ';' ) ;
                                    }
                                }
                            }
                            if( sts ){
                                // Records the matched separator as a one-character leaf, then
                                // advances past it by hand, because GrpChar does not consume
                                // input.
                                SetCopySourceId( InStream.Index , 1 ) ;
                                InStream.Index += 1 ;
                                Pop();
                            }else{
                                Backtrack();
                            }
                        }
                        CC_Dat( ref sts );
                        // CC_1 runs only node 3 of this repetition, the Dat, so separators and
                        // spaces write nothing.
                        CurrentTree.Generator = CC_1;
                        if( sts ){
                            Pop();
                        }else{
                            Backtrack();
                        }
                    }
                }
                Pop();
                sts = StatusStack.Pop();
            }
            {
                Push( CreateLoopTree() );
                StatusStack.Push( sts );
                // Trailing CR and LF characters are consumed so that a line ending does not fail
                // the parse; they produce no field.
                while( sts && !InStream.Eos )
                {
                    Push( CreateTree() );
                    if( sts )
                    {
                        if( InStream.Eos )
                        {
                            sts = false ;
                        }
                        else
                        {
                            GrpChar( ref sts , '\r' ) ;
                            if( !sts ){
                                GrpChar( ref sts , '\n' ) ;
                            }
                        }
                    }
                    if( sts ){
                        SetCopySourceId( InStream.Index , 1 ) ;
                        InStream.Index += 1 ;
                        Pop();
                    }else{
                        Backtrack();
                    }
                }
                Pop();
                sts = StatusStack.Pop();
            }
            CurrentTree.Generator = DefaultGen ;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        /// <summary>
        /// Trim = S ( ' '+ [^ \r\n] | [^ \r\n] )* ; leading spaces are dropped through S. A run of
        /// spaces is kept only when a non-space follows it, and then in full.
        /// </summary>
        public void CC_Trim( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
        
            System.Random random = new System.Random();
            if (FenceId != 0 )
            {
                FenceId = random.Next(0, RandMax) ;
            }
            // Leading spaces are matched by S, whose generator is NopGen, so they never reach the
            // output.
            CC_S( ref sts );
            {
                Push( CreateLoopTree() );
                StatusStack.Push( sts );
                while( sts && !InStream.Eos )
                {
                    if( sts ){
                        Push( CreateTree() );

                        sts = true ;
                        {
                            Push( CreateLoopTree() );
                            {
                                Push( CreateTree() );

                                if( sts )
                                {
                                    if( InStream.Eos )
                                    {
                                        sts = false ;
                                    }
                                    else
                                    {
                                        GrpChar( ref sts , ' ' ) ;
                                    }
                                }
                                if( sts ){
                                    SetCopySourceId( InStream.Index , 1 ) ;
                                    InStream.Index += 1 ;
                                    Pop();
                                }else{
                                    Backtrack();
                                }
                            }
                            // Having matched one space, this loop takes as many further spaces as
                            // follow; it always ends, because the failing attempt ends it.
                            StatusStack.Push( sts );
                            while( sts )
                            {
                                Push( CreateLoopTree() );
                                {
                                    Push( CreateTree() );

                                    if( sts )
                                    {
                                        if( InStream.Eos )
                                        {
                                            sts = false ;
                                        }
                                        else
                                        {
                                            GrpChar( ref sts , ' ' ) ;
                                        }
                                    }
                                    if( sts ){
                                        SetCopySourceId( InStream.Index , 1 ) ;
                                        InStream.Index += 1 ;
                                        Pop();
                                    }else{
                                        Backtrack();
                                    }
                                }
                                Pop();
                            }
                            Pop();
                            sts = StatusStack.Pop();
                        }
                        Push( CreateTree() );

                        if( sts )
                        {
                            if( InStream.Eos )
                            {
                                sts = false ;
                            }
                            else
                            {
                                // Negated class: the character matches only when it is not a
                                // space, CR or LF. The first hit sets sts false, and sts becomes
                                // true only when all three tests miss.
                                GrpChar( ref sts , ' ' ) ;
                                if( sts ){
                                    sts = false ;
                                }else{
                                    GrpChar( ref sts , '\r' ) ;
                                    if( sts ){
                                        sts = false ;
                                    }else{
                                        GrpChar( ref sts , '\n' ) ;
                                        if( sts ){
                                            sts = false ;
                                        }else{
                                            sts = true ;
                                        }
                                    }
                                }
                            }
                        }
                        if( sts ){
                            SetCopySourceId( InStream.Index , 1 ) ;
                            InStream.Index += 1 ;
                            Pop();
                        }else{
                            Backtrack();
                        }
                        CurrentTree.Generator = DefaultGen ;
                        if( sts ){
                            Pop();
                        }else{
                            Backtrack();
                        }
                        // Second alternative: one ordinary character with no spaces before it. If
                        // both alternatives fail, for example on trailing spaces or a line break,
                        // the loop stops and the rest of the input is not written.
                        if( !sts ){
                            Push( CreateTree() );

                            sts = true ;
                            Push( CreateTree() );

                            if( sts )
                            {
                                if( InStream.Eos )
                                {
                                    sts = false ;
                                }
                                else
                                {
                                    GrpChar( ref sts , ' ' ) ;
                                    if( sts ){
                                        sts = false ;
                                    }else{
                                        GrpChar( ref sts , '\r' ) ;
                                        if( sts ){
                                            sts = false ;
                                        }else{
                                            GrpChar( ref sts , '\n' ) ;
                                            if( sts ){
                                                sts = false ;
                                            }else{
                                                sts = true ;
                                            }
                                        }
                                    }
                                }
                            }
                            if( sts ){
                                SetCopySourceId( InStream.Index , 1 ) ;
                                InStream.Index += 1 ;
                                Pop();
                            }else{
                                Backtrack();
                            }
                            CurrentTree.Generator = DefaultGen ;
                            if( sts ){
                                Pop();
                            }else{
                                Backtrack();
                            }
                        }
                    }
                }
                Pop();
                sts = StatusStack.Pop();
            }
            CurrentTree.Generator = DefaultGen ;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        /// <summary>
        /// Nop = ( [^\r\n] | [\r\n] )* ; every character is consumed, and CR and LF are dropped by
        /// NopGen.
        /// </summary>
        public void CC_Nop( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
        
            System.Random random = new System.Random();
            if (FenceId != 0 )
            {
                FenceId = random.Next(0, RandMax) ;
            }
            {
                Push( CreateLoopTree() );
                StatusStack.Push( sts );
                while( sts && !InStream.Eos )
                {
                    if( sts ){
                        Push( CreateTree() );

                        sts = true ;
                        Push( CreateTree() );

                        if( sts )
                        {
                            if( InStream.Eos )
                            {
                                sts = false ;
                            }
                            else
                            {
                                // Negated class over CR and LF; any other character is copied to
                                // the output through DefaultGen.
                                GrpChar( ref sts , '\r' ) ;
                                if( sts ){
                                    sts = false ;
                                }else{
                                    GrpChar( ref sts , '\n' ) ;
                                    if( sts ){
                                        sts = false ;
                                    }else{
                                        sts = true ;
                                    }
                                }
                            }
                        }
                        if( sts ){
                            SetCopySourceId( InStream.Index , 1 ) ;
                            InStream.Index += 1 ;
                            Pop();
                        }else{
                            Backtrack();
                        }
                        CurrentTree.Generator = DefaultGen ;
                        if( sts ){
                            Pop();
                        }else{
                            Backtrack();
                        }
                        if( !sts ){
                            Push( CreateTree() );

                            sts = true ;
                            Push( CreateTree() );

                            if( sts )
                            {
                                if( InStream.Eos )
                                {
                                    sts = false ;
                                }
                                else
                                {
                                    GrpChar( ref sts , '\r' ) ;
                                    if( !sts ){
                                        GrpChar( ref sts , '\n' ) ;
                                    }
                                }
                            }
                            if( sts ){
                                SetCopySourceId( InStream.Index , 1 ) ;
                                InStream.Index += 1 ;
                                Pop();
                            }else{
                                Backtrack();
                            }
                            // Line-break characters are matched but write nothing, so "a\r\nb"
                            // produces "ab".
                            CurrentTree.Generator = NopGen;
                            if( sts ){
                                Pop();
                            }else{
                                Backtrack();
                            }
                        }
                    }
                }
                Pop();
                sts = StatusStack.Pop();
            }
            CurrentTree.Generator = DefaultGen ;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        /// <summary>
        /// Dat = S Str | S [^ ,;\r\n"] ( ' '* [^ ,;\r\n] )* | S ; the alternatives are tried in
        /// this order, with a backtrack between them.
        /// </summary>
        public void CC_Dat( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
            CC_S( ref sts );
            // A quoted field is tried first; on failure Backtrack restores the index, so the
            // unquoted alternative sees the same leading spaces again.
            CC_Str( ref sts );
            CurrentTree.Generator = DefaultGen ;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( !sts ){
                Push( CreateTree() );

                sts = true ;
                CC_S( ref sts );
                if( sts )
                {
                    Push( CreateTree() );

                    sts = true ;
                    Push( CreateTree() );

                    if( sts )
                    {
                        if( InStream.Eos )
                        {
                            sts = false ;
                        }
                        else
                        {
                            GrpChar( ref sts , ' ' ) ;
                            if( sts ){
                                sts = false ;
                            }else{
                                GrpChar( ref sts , ',' ) ;
                                if( sts ){
                                    sts = false ;
                                }else{
                                    GrpChar( ref sts , ';' ) ;
                                    if( sts ){
                                        sts = false ;
                                    }else{
                                        GrpChar( ref sts , '\r' ) ;
                                        if( sts ){
                                            sts = false ;
                                        }else{
                                            GrpChar( ref sts , '\n' ) ;
                                            if( sts ){
                                                sts = false ;
                                            }else{
                                                // An unquoted field may not start with a double
                                                // quote, but later characters may contain one,
                                                // because the inner tests omit '"'.
                                                GrpChar( ref sts , '"' ) ;
                                                if( sts ){
                                                    sts = false ;
                                                }else{
                                                    sts = true ;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if( sts ){
                        SetCopySourceId( InStream.Index , 1 ) ;
                        InStream.Index += 1 ;
                        Pop();
                    }else{
                        Backtrack();
                    }
                    {
                        Push( CreateLoopTree() );
                        StatusStack.Push( sts );
                        while( sts && !InStream.Eos )
                        {
                            if( sts ){
                                Push( CreateTree() );

                                sts = true ;
                                {
                                    Push( CreateLoopTree() );
                                    // Spaces inside a field are kept only when a field character
                                    // follows them: "a b ,c" gives "a b" and "c", because the
                                    // trailing spaces fail the following test and are backtracked.
                                    CharPs( ref sts , ' ' ) ;
                                    StatusStack.Push( sts );
                                    while( sts )
                                    {
                                        Push( CreateLoopTree() );
                                        CharPs( ref sts , ' ' ) ;
                                        Pop();
                                    }
                                    Pop();
                                    sts = StatusStack.Pop();
                                }
                                Push( CreateTree() );

                                if( sts )
                                {
                                    if( InStream.Eos )
                                    {
                                        sts = false ;
                                    }
                                    else
                                    {
                                        GrpChar( ref sts , ' ' ) ;
                                        if( sts ){
                                            sts = false ;
                                        }else{
                                            GrpChar( ref sts , ',' ) ;
                                            if( sts ){
                                                sts = false ;
                                            }else{
                                                GrpChar( ref sts , ';' ) ;
                                                if( sts ){
                                                    sts = false ;
                                                }else{
                                                    GrpChar( ref sts , '\r' ) ;
                                                    if( sts ){
                                                        sts = false ;
                                                    }else{
                                                        GrpChar( ref sts , '\n' ) ;
                                                        if( sts ){
                                                            sts = false ;
                                                        }else{
                                                            sts = true ;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if( sts ){
                                    SetCopySourceId( InStream.Index , 1 ) ;
                                    InStream.Index += 1 ;
                                    Pop();
                                }else{
                                    Backtrack();
                                }
                                CurrentTree.Generator = DefaultGen ;
                                if( sts ){
                                    Pop();
                                }else{
                                    Backtrack();
                                }
                                if( !sts ){
                                    Push( CreateTree() );

                                    sts = true ;
                                    Push( CreateTree() );

                                    if( sts )
                                    {
                                        if( InStream.Eos )
                                        {
                                            sts = false ;
                                        }
                                        else
                                        {
                                            GrpChar( ref sts , ' ' ) ;
                                            if( sts ){
                                                sts = false ;
                                            }else{
                                                GrpChar( ref sts , ',' ) ;
                                                if( sts ){
                                                    sts = false ;
                                                }else{
                                                    GrpChar( ref sts , ';' ) ;
                                                    if( sts ){
                                                        sts = false ;
                                                    }else{
                                                        GrpChar( ref sts , '\r' ) ;
                                                        if( sts ){
                                                            sts = false ;
                                                        }else{
                                                            GrpChar( ref sts , '\n' ) ;
                                                            if( sts ){
                                                                sts = false ;
                                                            }else{
                                                                sts = true ;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if( sts ){
                                        SetCopySourceId( InStream.Index , 1 ) ;
                                        InStream.Index += 1 ;
                                        Pop();
                                    }else{
                                        Backtrack();
                                    }
                                    CurrentTree.Generator = DefaultGen ;
                                    if( sts ){
                                        Pop();
                                    }else{
                                        Backtrack();
                                    }
                                }
                            }
                        }
                        Pop();
                        sts = StatusStack.Pop();
                    }
                    CurrentTree.Generator = DefaultGen ;
                    if( sts ){
                        Pop();
                    }else{
                        Backtrack();
                    }
                }
                // CC_2 adds node 1, the field text without leading spaces, to SplitData.
                CurrentTree.Generator = CC_2;
                if( sts ){
                    Pop();
                }else{
                    Backtrack();
                }
            }
            if( !sts ){
                Push( CreateTree() );

                sts = true ;
                // Empty-field alternative: with only spaces, or nothing, before a separator, "" is
                // added, so "a,,b" gives three fields.
                CC_S( ref sts );
                CurrentTree.Generator = CC_3;
                if( sts ){
                    Pop();
                }else{
                    Backtrack();
                }
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        /// <summary>
        /// Str = '"' [^"\r\n]* '"' ; there is no escape for an embedded quote, and a line break or
        /// a missing closing quote makes the rule fail.
        /// </summary>
        public void CC_Str( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
            CharPs( ref sts , '"' ) ;
            {
                Push( CreateLoopTree() );
                StatusStack.Push( sts );
                while( sts && !InStream.Eos )
                {
                    Push( CreateTree() );

                    if( sts )
                    {
                        if( InStream.Eos )
                        {
                            sts = false ;
                        }
                        else
                        {
                            GrpChar( ref sts , '"' ) ;
                            if( sts ){
                                sts = false ;
                            }else{
                                GrpChar( ref sts , '\r' ) ;
                                if( sts ){
                                    sts = false ;
                                }else{
                                    GrpChar( ref sts , '\n' ) ;
                                    if( sts ){
                                        sts = false ;
                                    }else{
                                        sts = true ;
                                    }
                                }
                            }
                        }
                    }
                    if( sts ){
                        SetCopySourceId( InStream.Index , 1 ) ;
                        InStream.Index += 1 ;
                        Pop();
                    }else{
                        Backtrack();
                    }
                }
                Pop();
                sts = StatusStack.Pop();
            }
            CharPs( ref sts , '"' ) ;
            // CC_4 adds node 1, the text between the quotes, so the quotes themselves are not
            // included.
            CurrentTree.Generator = CC_4;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        /// <summary>
        /// S wraps Space so that callers can use it as one node; because Space is a zero-or-more
        /// loop, S never fails.
        /// </summary>
        public void CC_S( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
            CC_Space( ref sts );
            CurrentTree.Generator = DefaultGen ;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        public void CC_Space( ref bool sts )
        {
            if( !sts ) return ;
            Push( CreateTree(true) ) ;

            Push( CreateTree() );

            sts = true ;
            {
                Push( CreateLoopTree() );
                StatusStack.Push( sts );
                while( sts && !InStream.Eos )
                {
                    Push( CreateTree() );

                    if( sts )
                    {
                        if( InStream.Eos )
                        {
                            sts = false ;
                        }
                        else
                        {
                            GrpChar( ref sts , ' ' ) ;
                        }
                    }
                    if( sts ){
                        SetCopySourceId( InStream.Index , 1 ) ;
                        InStream.Index += 1 ;
                        Pop();
                    }else{
                        Backtrack();
                    }
                }
                Pop();
                sts = StatusStack.Pop();
            }
            // NopGen discards the matched spaces from any output.
            CurrentTree.Generator = NopGen ;
            if( sts ){
                Pop();
            }else{
                Backtrack();
            }
            if( sts )
            {
                Pop() ;
            }
            else
            {
                Backtrack() ;
            }
        }

        //////////////////////////////////////////////////////////////////////
        // ユーザフック部
        //////////////////////////////////////////////////////////////////////

        public void CC_1( Tree tree )
        {
            // Node index 3 counts from the start of the enclosing variable's sequence, following
            // CallNode's flattening: S, the separator group, then Dat. Changing the grammar order
            // changes this index.
            CallNode( tree, 3 ) ;
        }

        public void CC_2( Tree tree )
        {
            // Index 1 skips the leading S node.
            SplitData.Add( GetString( tree, 1 ) );
        }

        public void CC_3( Tree tree )
        {
            // Empty-field action; the field content is not read.
            SplitData.Add( "" );
        }

        public void CC_4( Tree tree )
        {
            SplitData.Add( GetString( tree, 1 ) );
        }

        //////////////////////////////////////////////////////////////////////
        // ユーザ変数部
        //////////////////////////////////////////////////////////////////////
        protected int CallStackCount;
        /// <summary>
        /// Fields are collected in parse order. The list lives on the parser instance, and
        /// DataSplitter creates a new one for each parse.
        /// </summary>
        public List<string> SplitData = new List<string>() ;
        public DateTime BlockDate;
        public int FenceId ;
        public int RandMax = 100 ;

        protected override void DefaultGen( Tree tree )
        {
            // When FenceId is non-zero and the current time is past BlockDate, each generator call
            // increments CallStackCount; once it reaches FenceId, further nodes write nothing and
            // output is cut off. For example, with FenceId 5 only the first four calls proceed.
            if (FenceId != 0)
            {
                if (BlockDate < DateTime.Now) {
                    if (FenceId <= ++CallStackCount)
                    {
                        return;
                    }
                }
            }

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
    }
}
