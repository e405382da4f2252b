/*
 * Shares values between measurement steps and scripts through one lazily created instance.
 * LastData holds the most recent result text, and Variables exposes a static name-to-object table.
 */
using System;
using System.Collections.Generic;

namespace SimpleMeasure
{
    /// <summary>
    /// 測定値の受け渡しや、スクリプトから作成された
    /// インスタンスの受け渡しに使用するクラス
    /// </summary>
    public class MeasureVariable
    {
        /// <summary>
        /// クラスインスタンス保持変数
        /// </summary>
        protected static MeasureVariable MesVar = null;

        /// <summary>
        /// デフォルトインスタンス
        /// </summary>
        protected MeasureVariable()
        {
        }

        /// <summary>
        /// インスタンスを作成
        /// </summary>
        public static MeasureVariable Create()
        {
            if(MesVar == null)
            {
                MesVar = new MeasureVariable();
            }
            return MesVar;
        }

        /// <summary>
        /// LastDataの取得と設定
        /// </summary>
        public virtual string LastData
        {
            get;
            set;
        }

        /// <summary>
        /// スクリプト,VISAのみで使用
        /// </summary>
        protected static Dictionary<string, object> VarList = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);

        /// <summary>
        /// 変数リストを取得
        /// </summary>
        public virtual Dictionary<string, object> Variables
        {
            // Returns the static table itself, so every instance and caller sees the same entries.
            // Keys compare case-insensitively under the current culture, so "Volt" and "VOLT" name
            // one variable.
            get { return VarList; }
        }

    }
}
