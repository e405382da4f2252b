/*
 * Builds and replays a parse tree for a hand-written recursive-descent parser. Matching methods
 * take a shared status flag by reference and do nothing once it is false, so a run of matches
 * stops at the first failure. Each successful match records a leaf Tree that holds an input offset
 * and length. Push, Pop and Backtrack keep a tree stack and a saved-input-position stack in step,
 * so a failed branch can rewind the input and drop its subtree. After parsing, each tree's
 * Generator delegate walks the tree and writes text to the output stream on top of
 * OutputIndexStack.
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    using System.Collections.Generic;

    /// <summary>
    /// 文法分析ツリーの1ノード
    /// </summary>
    public class Tree
    {
        /// <summary>
        /// 右再帰設定
        /// </summary>
        public bool IsLoop = false;

        /// <summary>
        /// 変数Tree設定
        /// </summary>
        public bool IsVariable = false;

        /// <summary>
        /// ゲーダプロセス処理用デリゲート
        /// </summary>
        public RecursiveDescentParser.GeneratorDelegate Generator;

        /// <summary>
        /// 親ノード
        /// </summary>
        public Tree Parent;

        /// <summary>
        /// 親ノード配下での識別ID(Nodeでの追加インデックス番号)
        /// </summary>
        public int ParentId;

        /// <summary>
        /// 配置ノード
        /// </summary>
        public List<Tree> Node = new List<Tree>();

        /// <summary>
        /// コピー元文字列(入力ストリーム)の検出開始位置
        /// </summary>
        public int CopyStartIndex;

        /// <summary>
        /// コピー元文字列(入力ストリーム)からのコピー文字数
        /// </summary>
        public int CopyLength;

        /// <summary>
        /// ツリー構造体のコンストラクタ
        /// </summary>
        public Tree()
        {
        }

        /// <summary>
        /// ツリー構造体のコンストラクタ
        /// </summary>
        /// <param name="isVariable">変数Tree設定</param>
        public Tree(bool isVariable)
        {
            IsVariable = isVariable;
        }

        /// <summary>
        /// ノード配置の追加
        /// </summary>
        /// <param name="tree">追加するノード</param>
        /// <returns>追加したTree</returns>
        public Tree Add(Tree tree)
        {
            // ParentId is taken before the insert, so it equals this child's index in Node;
            // CallNode relies on this to find the siblings that come before a tree.
            tree.ParentId = Node.Count;
            tree.Parent = this;
            Node.Add(tree);
            return tree;
        }
    }

    /// <summary>
    /// 再帰下降構文解析
    /// </summary>
    public class RecursiveDescentParser
    {
        /// <summary>
        /// Called on a tree to produce its output; DefaultGen, NopGen or a subclass method can be
        /// assigned per tree.
        /// </summary>
        public delegate void GeneratorDelegate(Tree tree);

        /// <summary>
        /// 識別化用インデックス番号(保存用)
        /// </summary>
        protected int UniqueIndex;

        /// <summary>
        /// 右再帰ループカウンタ番号(保存用)
        /// </summary>
        protected int LoopCounter;

        /// <summary>
        /// 出力先ストリーム(Indexスタック用)
        /// </summary>
        protected Stack<int> OutputIndexStack = new Stack<int>();

        /// <summary>
        /// 出力先ストリーム(保存用)
        /// </summary>
        protected List<OutputStream> OutputStreamList;

        /// <summary>
        /// ステータススタック(バックトラック制御用)
        /// </summary>
        protected Stack<bool> StatusStack = new Stack<bool>();

        /// <summary>
        /// 大文字と小文字を区別しない(前処理behaviorで設定)
        /// </summary>
        protected bool IgnoreCaseFlg = false;

        /// <summary>
        /// 入力ソースストリーム(保存用)
        /// </summary>
        protected InputStream InStream;

        /// <summary>
        /// 入力ソースストリームのIndexスタック(バックトラック制御用)
        /// </summary>
        protected Stack<int> SourceIndexStack = new Stack<int>();

        /// <summary>
        /// ツリースタック
        /// </summary>
        protected Stack<Tree> TreeStack = new Stack<Tree>();

        /// <summary>
        /// 右再帰ループカウンタスタック
        /// </summary>
        protected Stack<int> LoopCountStack = new Stack<int>();

        /// <summary>
        /// シンボル保存用
        /// </summary>
        protected Dictionary<string, string> SymbolList = new Dictionary<string, string>();

        /// <summary>
        /// 文法分析解析処理用コンストラクタ
        /// </summary>
        protected RecursiveDescentParser()
        {
        }

        /// <summary>
        /// 文法分析解析処理用コンストラクタ
        /// </summary>
        /// <param name="istream">入力ソースストリーム</param>
        /// <param name="tree">ゲーダプロセス出力用ツリー</param>
        /// <param name="stream">出力ストリーム</param>
        public RecursiveDescentParser(InputStream istream, Tree tree, List<OutputStream> stream)
        {
            // Initialize runs before InStream is set, so an override of Initialize cannot use the
            // input stream.
            this.Initialize(tree);
            this.InStream = istream;
            this.OutputStreamList = stream;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="tree">ツリー</param>
        public virtual void Initialize(Tree tree)
        {
            this.TreeStack.Clear();
            // The root gets DefaultGen, so replaying the root replays every child in insertion
            // order.
            tree.Generator = new GeneratorDelegate(this.DefaultGen);
            this.TreeStack.Push(tree);
            // Index 0 makes Write go to the first stream in the list until GetString pushes
            // another index.
            this.OutputIndexStack.Push(0);
        }

        /// <summary>
        /// 大文字/小文字
        /// </summary>
        public virtual bool IgnoreCase
        {
            get { return this.IgnoreCaseFlg; }
            set { this.IgnoreCaseFlg = value; }
        }

        /// <summary>
        /// シンボル保持領域
        /// </summary>
        public virtual Dictionary<string, string> Symbol
        {
            get { return this.SymbolList; }
        }

        /// <summary>
        /// 入力Index文字数
        /// </summary>
        public virtual int MaxSourceIndex
        {
            get { return this.InStream.MaxIndex; }
        }

        /// <summary>
        /// 現行のTree
        /// </summary>
        protected virtual Tree CurrentTree
        {
            get { return this.TreeStack.Peek(); }
        }

        /// <summary>
        /// 使用したストリームをクローズ
        /// </summary>
        public virtual void Close()
        {
            foreach (OutputStream stream in this.OutputStreamList)
            {
                stream.Close();
            }
        }

        /// <summary>
        /// TreeStackのPush
        /// </summary>
        /// <param name="tree">Treeにコピーして作成したツリー</param>
        protected virtual void Push(Tree tree)
        {
            // The input position saved here is what Backtrack restores. Every Push needs exactly
            // one matching Pop or Backtrack, because both methods pop this stack and TreeStack
            // together.
            this.SourceIndexStack.Push(this.InStream.Index);
            this.TreeStack.Push(tree);
        }

        /// <summary>
        /// TreeStackのPop
        /// </summary>
        protected virtual void Pop()
        {
            // Commits a branch: the saved position is dropped and the finished tree is attached as
            // the next child of the tree now on top.
            this.SourceIndexStack.Pop();
            Tree tree = this.TreeStack.Pop();
            this.TreeStack.Peek().Add(tree);
        }

        /// <summary>
        /// Indexスタックのバックトラック
        /// </summary>
        protected virtual void Backtrack()
        {
            // Rejects a branch: input rewinds to where the matching Push was made, and the popped
            // tree is never attached, so its subtree vanishes.
            this.InStream.Index = this.SourceIndexStack.Pop();
            this.TreeStack.Pop();
        }

        /// <summary>
        /// 文字列判定
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        /// <param name="c">解析対象文字</param>
        protected virtual void CharPs(ref bool sts, char c)
        {
            // A status that is already false passes straight through, so callers can chain several
            // matches and test the result once at the end.
            if (!sts)
            {
                return;
            }

            if (this.InStream.Eos)
            {
                sts = false;
                return;
            }

            if (!this.IgnoreCaseFlg)
            {
                // With IgnoreCaseFlg set, both sides are lowered by char.ToLower, which uses the
                // current culture.
                sts = (this.InStream.Current == c);
            }
            else
            {
                sts = (char.ToLower(this.InStream.Current) == char.ToLower(c));
            }

            if (sts)
            {
                // The leaf is recorded before MoveNext, so it points at the matched character.
                this.SetCopySourceId(this.InStream.Index, 1);
                this.InStream.MoveNext();
            }
        }

        /// <summary>
        /// 文字列判定
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        /// <param name="s">解析対象文字列</param>
        protected virtual void StrPs(ref bool sts, string s)
        {
            int st;

            if (!sts)
            {
                return;
            }

            if (this.InStream.Eos)
            {
                sts = false;
                return;
            }

            // The start is kept because the loops below advance past each compared character,
            // including the one that fails.
            st = this.InStream.Index; // 比較文字列の先頭番号

            if (!this.IgnoreCaseFlg)
            {
                for (int i = 0; i < s.Length; i++)
                {
                    // Input that ends mid-string fails like a mismatch, so Index is reset to st
                    // below.
                    if (this.InStream.Eos)
                    {
                        sts = false;
                        break;
                    }

                    sts = (this.InStream.Current == s[i]);
                    // MoveNext runs before the mismatch test. For input "abx" and s "abc", Index
                    // ends one past 'x' after the loop and is reset to st below.
                    this.InStream.MoveNext();
                    if (!sts)
                    {
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < s.Length; i++)
                {
                    if (this.InStream.Eos)
                    {
                        sts = false;
                        break;
                    }

                    sts = (char.ToLower(this.InStream.Current) == char.ToLower(s[i]));
                    this.InStream.MoveNext();
                    if (!sts)
                    {
                        break;
                    }
                }
            }

            if (sts)
            {
                // One leaf covers the whole matched string, starting at st and spanning s.Length
                // characters.
                this.SetCopySourceId(st, s.Length);
            }
            else
            {
                this.InStream.Index = st;
            }
        }

        /// <summary>
        /// 入力が終端かどうかの判定(この処理が成功するときは入力終了)
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        protected virtual void EosPs(ref bool sts)
        {
            if (!sts)
            {
                return;
            }

            // Succeeds only at end of input. It neither moves the input nor adds a tree.
            if (this.InStream.Eos)
            {
                sts = true;
                return;
            }

            // Fails while input remains, so a caller's Backtrack throws away whatever was
            // collected.
            sts = false; // 取り込んだtreeは破棄したいため、常に判定失敗で処理する
        }

        /// <summary>
        /// 範囲判定処理
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        /// <param name="st">範囲指定:st</param>
        /// <param name="ed">範囲指定:ed</param>
        protected virtual void RangePs(ref bool sts, char st, char ed)
        {
            if (!sts)
            {
                return;
            }

            if (this.InStream.Eos)
            {
                sts = false;
                return;
            }

            if (!this.IgnoreCaseFlg)
            {
                // Both bounds are inclusive: for st 'a' and ed 'z', 'a' and 'z' both match.
                sts = (st <= this.InStream.Current) && (this.InStream.Current <= ed);
            }
            else
            {
                // All three characters are lowered. With the range 'A'..'Z', input 'q' gives 'a'
                // <= 'q' <= 'z' and matches.
                sts = (char.ToLower(st) <= char.ToLower(this.InStream.Current)) && (char.ToLower(this.InStream.Current) <= char.ToLower(ed));
            }

            if (sts)
            {
                this.SetCopySourceId(this.InStream.Index, 1);
                this.InStream.MoveNext();
            }
        }

        /// <summary>
        /// 空処理
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        protected virtual void EmptyPs(ref bool sts)
        {
            if (!sts)
            {
                return;
            }

            // Fails only at end of input. Otherwise it takes any single character, records it and
            // moves on.
            if (this.InStream.Eos)
            {
                sts = false;
                return;
            }

            this.SetCopySourceId(this.InStream.Index, 1);
            this.InStream.MoveNext();
        }

        /// <summary>
        /// ノード処理(ツリーを辿って指定した深さのノードを実行)
        /// </summary>
        /// <param name="tree">ツリー</param>
        /// <param name="id">実行したい深さを0始まりで指定</param>
        protected virtual void CallNode(Tree tree, int id)
        {
            List<Tree> treeList = new List<Tree>();
            Tree next = tree;
            // The first pass collects every child of tree. Later passes use the child's ParentId,
            // so on each parent they collect only the siblings before the child.
            int start = next.Node.Count;

            while (true) // 右再帰のときは、親ノードも含め同系同一深度の子供を集める(変数領域は除く)
            {
                // Trees from CreateLoopTree add none of their own children, but the walk still
                // climbs through them to their parent.
                if (!next.IsLoop)
                {
                    for (int i = start - 1; 0 <= i; i--)
                    {
                        treeList.Add(next.Node[i]);
                    }

                    // The walk ends only at a tree marked IsVariable. The given tree must be one,
                    // or lie under one, before a null Parent is reached.
                    if (next.IsVariable)
                    {
                        break;
                    }
                }

                start = next.ParentId;
                next = next.Parent;
            }

            // treeList holds the nearest node first, so the index counts from the far end. For a
            // variable tree with children A, B, C, the list is [C, B, A]: id 0 runs A and id 2
            // runs C.
            treeList[treeList.Count - id - 1].Generator(treeList[treeList.Count - id - 1]);
        }

        /// <summary>
        /// GRPの文字列判定
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        /// <param name="c">解析対象文字</param>
        protected virtual void GrpChar(ref bool sts, char c)
        {
            // Unlike CharPs, this overwrites sts whatever its value. It does not check Eos, move
            // the input or record a tree, so the caller handles consuming the character.
            if (!this.IgnoreCaseFlg)
            {
                sts = (this.InStream.Current == c);
            }
            else
            {
                sts = (char.ToLower(this.InStream.Current) == char.ToLower(c));
            }
        }

        /// <summary>
        /// GRPの範囲処理
        /// </summary>
        /// <param name="sts">文法解析結果の02パラメータ(false:文法エラー)</param>
        /// <param name="st">範囲指定:st</param>
        /// <param name="ed">範囲指定:ed</param>
        protected virtual void GrpRange(ref bool sts, char st, char ed)
        {
            if (!this.IgnoreCaseFlg)
            {
                // Inclusive range test with the same rules as RangePs, but it only sets sts and
                // leaves the input and tree alone.
                sts = ((st <= this.InStream.Current) && (this.InStream.Current <= ed));
            }
            else
            {
                sts = ((char.ToLower(st) <= char.ToLower(this.InStream.Current)) && (char.ToLower(this.InStream.Current) <= char.ToLower(ed)));
            }
        }

        /// <summary>
        /// ツリー(処理)ノードを作成
        /// </summary>
        /// <param name="start">検出開始位置</param>
        /// <param name="length">対象から検出した長さ</param>
        protected virtual void SetCopySourceId(int start, int length)
        {
            // Push then Pop at once attaches a new leaf to the current tree. The input position
            // saved by Push is thrown away.
            this.Push(this.CreateTree());
            this.CurrentTree.CopyStartIndex = start; // 対象から検出したときのスタート地点
            this.CurrentTree.CopyLength = length; // 対象から検出したときの検出数
            this.Pop();
        }

        /// <summary>
        /// 空のツリー作成
        /// </summary>
        /// <returns>Treeインスタンス</returns>
        protected virtual Tree CreateTree()
        {
            return this.CreateTree(false);
        }

        /// <summary>
        /// 空のツリー生成
        /// </summary>
        /// <param name="isVariable">変数Tree設定</param>
        /// <returns>Treeインスタンス</returns>
        protected virtual Tree CreateTree(bool isVariable)
        {
            Tree tree = new Tree(isVariable);
            // Every new tree starts with DefaultGen. A subclass can reassign Generator after
            // creation to change its output.
            tree.Generator = new GeneratorDelegate(this.DefaultGen);
            return tree;
        }

        /// <summary>
        /// 右再帰用Tree作成
        /// </summary>
        /// <returns>ループ用Treeインスタンス</returns>
        protected virtual Tree CreateLoopTree()
        {
            Tree tree = new Tree();
            // Marks a tree for right recursion. CallNode skips its children when it gathers
            // numbered nodes, so repeated iterations do not change the ids.
            tree.IsLoop = true;
            tree.Generator = new GeneratorDelegate(this.DefaultGen);
            return tree;
        }

        /// <summary>
        /// 既定の出力処理
        /// </summary>
        /// <param name="tree">Treeインスタンス</param>
        protected virtual void DefaultGen(Tree tree)
        {
            // Inner trees output nothing of their own and only replay their children in order.
            // Only leaves write text, copying their span from the source.
            if (0 < tree.Node.Count)
            {
                foreach (Tree node in tree.Node)
                {
                    node.Generator(node);
                }
            }
            else
            {
                this.Write(this.InStream.Source.Substring(tree.CopyStartIndex, tree.CopyLength));
            }
        }

        /// <summary>
        /// 空処理(Generator登録用)
        /// </summary>
        /// <param name="tree">Treeインスタンス</param>
        protected virtual void NopGen(Tree tree)
        {
        }

        /// <summary>
        /// 文字列の出力
        /// </summary>
        /// <param name="s">出力文字列</param>
        protected virtual void Write(string s)
        {
            // The target is whichever stream index is on top of OutputIndexStack, so GetString can
            // redirect output for a while.
            this.OutputStreamList[this.OutputIndexStack.Peek()].Write(s);
        }

        /// <summary>
        /// 識別インデックス番号の取得
        /// </summary>
        /// <param name="uid">識別インデックス番号(-1は新規作成)</param>
        /// <returns>uid</returns>
        protected virtual int GetUniqueIndex(int uid)
        {
            // Any value other than -1 is returned as is. -1 takes the next number from the
            // counter, so the first new id is 1.
            if (uid != -1)
            {
                return uid;
            }

            return this.UniqueIndex = this.UniqueIndex + 1;
        }

        /// <summary>
        /// 解析結果値データの設定
        /// </summary>
        /// <param name="key">検索キー配列</param>
        /// <param name="value">Value配列</param>
        protected virtual void SetSymbol(string key, string value)
        {
            // A key that already exists is overwritten, so the latest value wins.
            if (this.SymbolList.ContainsKey(key))
            {
                this.SymbolList[key] = value;
            }
            else
            {
                this.SymbolList.Add(key, value);
            }
        }

        /// <summary>
        /// 解析結果値の取得
        /// </summary>
        /// <param name="key">検索キー配列</param>
        /// <returns>取得結果値(空文字は該当データなし)</returns>
        protected virtual string GetSymbol(string key)
        {
            if (this.SymbolList.ContainsKey(key))
            {
                return this.SymbolList[key];
            }

            // A missing key gives an empty string, the same as a key stored with an empty value.
            return "";
        }

        /// <summary>
        /// 文法ツリーの指定ノードを実行し生成された文字列を返す
        /// </summary>
        /// <param name="tree">文法解析結果Tree</param>
        /// <param name="index">実行処理ツリー深さindex</param>
        /// <returns>固定値文字列</returns>
        protected virtual string GetString(Tree tree, int index)
        {
            SymbolBufferStream sbstream = new SymbolBufferStream();
            // The temporary stream is added at the end and its index pushed, so everything
            // CallNode writes goes into this buffer.
            OutputStreamList.Add(sbstream);
            OutputIndexStack.Push(OutputStreamList.Count - 1);
            this.CallNode(tree, index);
            OutputIndexStack.Pop();
            // The last stream is removed, which is the one added above as long as nested calls
            // also undo their own additions in LIFO order.
            OutputStreamList.RemoveAt(OutputStreamList.Count - 1);
            return sbstream.Buffer;
        }
    }
}
