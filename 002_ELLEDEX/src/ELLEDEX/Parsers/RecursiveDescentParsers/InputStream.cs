/*
 * Character cursor over a string for the recursive descent parsers. The cursor starts at -1,
 * before the first character, so MoveNext must be called once before Current gives a character.
 * MoveNext and MovePrevious step one position at a time and park the cursor at Length or -1 when
 * they run off either end. MoveNext raises MaxId to the furthest index reached, and MaxIndex can
 * also set it directly; backtracking through Index or MovePrevious leaves it unchanged. Open and
 * Close do nothing here.
 */
namespace ELLEDEX.Parsers.RecursiveDescentParsers
{
    public class InputStream : object
    {
        /// <summary>
        /// 引用参数のない標準のコンストラクタを用いて
        /// 'InputStream'クラスの新規のインスタンスを生成します。
        /// </summary>
        public InputStream()
            : base()
        { return; }

        /// <summary>
        /// 特定の参照すべき文字列ソースを用いて
        /// 'InputStream'クラスの新規のインスタンスを生成します。
        /// </summary>
        public InputStream(string src)
            : base()
        { this.SourceStr = src;
        }

        /// <summary>
        /// 現在のカーソル位置にある文字を取得します。
        /// </summary>
        public virtual char Current
        { get
            { if ( this.Eos ) return '\0';
              // Eos is false at -1, so reading Current before the first MoveNext, or after Reset,
              // indexes -1 and throws IndexOutOfRangeException.
              return this.SourceStr[this.CurrentId];
            }
        }

        /// <summary>
        /// 現在のカーソル位置が文字スクリームの終端を越えているか
        /// どうかを判別する論理値を表します。
        /// </summary>
        public virtual bool Eos
        { get
            { return this.CurrentId >= this.SourceStr.Length;
            }
        }

        /// <summary>
        /// 文字ストリームの文字列長を表します。
        /// </summary>
        public virtual int Length
        { get
            { return this.SourceStr.Length;
            }
        }

        /// <summary>
        /// 現在のカーソル位置を表現する文字列ストリームの
        /// インデックス値を取得または設定します。
        /// </summary>
        public virtual int Index
        { get
            { return this.CurrentId;
            }

            // There is no bounds check and MaxId is not updated, so assigning an index lets a
            // caller backtrack without losing the furthest position reached.
            set
            { this.CurrentId = value;
            }
        }

        /// <summary>
        /// 入力として使用される文字列ストリーム、または
        /// 参照される変数を取得または設定します。
        /// </summary>
        public virtual string Source
        { get
            { return this.SourceStr;
            }

            // Replacing the source does not move the cursor or clear MaxId.
            set
            { this.SourceStr = value;
            }
        }

        /// <summary>
        /// 入力文字列中を移動した間に到達した、もっとも
        /// 遠いインデックス値を取得または設定します。
        /// </summary>
        public virtual int MaxIndex
        { get
            { return this.MaxId;
            }

            set
            { this.MaxId = value;
            }
        }

        /// <summary>
        /// 入力ストリームを閉じます。
        /// </summary>
        public virtual void Close()
        { return;
        }

        /// <summary>
        /// 入力ストリームを開きます。
        /// </summary>
        public virtual void Open()
        { return;
        }

        /// <summary>
        /// カーソルを文字列中の次の位置へ前進させます。
        /// </summary>
        public virtual bool MoveNext()
        { if ( this.CurrentId < (this.SourceStr.Length - 1) )
            { this.CurrentId++;
              // 入力文字列中を移動した間に到達した、もっとも遠いインデックス値の更新
              if ( this.MaxId < this.CurrentId ) this.MaxId = this.CurrentId;
              return true;
            }
            // For source "ab", the first two calls step from -1 to 0 and from 0 to 1, and the
            // third call ends here: the cursor becomes 2, Eos turns true and false is returned. An
            // empty source ends here on the first call, with the cursor at 0.
            this.CurrentId = this.SourceStr.Length;
            return false;
        }

        /// <summary>
        /// カーソルを前の文字位置へ後退させます。
        /// </summary>
        public virtual bool MovePrevious()
        { if ( this.CurrentId > 0 )
            { this.CurrentId--;
              return true;
            }
            // Stepping back from index 0 parks the cursor at -1, the same position Reset gives.
            this.CurrentId = -1;
            return false;
        }

        /// <summary>
        /// カーソル位置を最初の文字位置へ戻します。
        /// </summary>
        public virtual void Reset()
        { this.CurrentId = -1;
            return;
        }

        /// <summary>
        /// 指定位置の文字を参照します。
        /// </summary>
        public virtual char this[int id]
        {get
            { return this.SourceStr[id];
            }
        }

        /// <summary>
        /// 入力文字列中を移動した間に到達した、もっとも
        /// 遠いインデックス値を格納する型付きの変数を取得または設定します。
        /// </summary>
        protected int MaxId;
        /// <summary>
        /// 入力として使用される文字列ストリーム、または
        /// 参照される変数を格納する型付きの変数を取得または設定します。
        /// </summary>
        protected string SourceStr = "";
        /// <summary>
        /// 現在のカーソル位置を表現する文字列ストリームの
        /// インデックス値を格納する型付きの変数を取得または設定します。
        /// </summary>
        protected int CurrentId = -1;
    }  // InputStreamクラス

}
