/*
 * Keeps one shared record of the run: whether processing is busy, whether a cancel has been
 * requested, and which measurement index is being handled. Create builds it on first use with Busy
 * and Cancel false and Index -1. Method reads Index to choose the sheet rows for each step.
 */
using System;

namespace SimpleMeasure
{
    /// <summary>
    /// 全体処理をコントロールするコントロールクラス
    /// </summary>
    public class MeasureStatus
    {
        /// <summary>
        /// インスタンス
        /// </summary>
        protected static MeasureStatus Status = null;

        /// <summary>
        /// 現在処理しているインデックスID
        /// </summary>
        protected int ID;

        /// <summary>
        /// このクラスの新規インスタンスを作成します。
        /// </summary>
        protected MeasureStatus()
        {
        }

        /// <summary>
        /// インスタンスの生成
        /// </summary>
        public static MeasureStatus Create()
        {
            // Defaults are set only when the instance is first made; later calls return the
            // existing object without resetting Busy, Cancel or Index.
            if (Status == null)
            {
                Status = new MeasureStatus();
                Status.Busy = false;
                Status.Cancel = false;
                Status.Index = -1;
            }
            return Status;
        }

        /// <summary>
        /// 処理中ステータスの設定と取得
        /// </summary>
        public virtual bool Busy
        {
            set;
            get;
        }

        /// <summary>
        /// 処理中断ステータスの設定と取得
        /// </summary>
        public virtual bool Cancel
        {
            set;
            get;
        }

        /// <summary>
        /// 現在処理している行IDの設定と取得
        /// </summary>
        public virtual int Index
        {
            set
            {
                object sync = new object();
                lock (sync)
                {
                    ID = value;
                }
            }
            get
            {
                int temp;
                object sync = new object();
                lock (sync)
                {
                    temp = ID;
                }
                return temp;
            }
        }
    }
}
