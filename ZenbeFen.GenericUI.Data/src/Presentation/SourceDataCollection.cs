using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.Presentation
{
    /// <summary>
    /// ”q‰‰ŽZŽq‚Ìî•ñ‚ÌƒRƒŒƒNƒVƒ‡ƒ“—p‚ÌƒRƒŒƒNƒVƒ‡ƒ“ƒNƒ‰ƒXB
    /// </summary>
    public class SourceDataCollection : CollectionBase
    {
        #region \’z
        /// <summary>
        /// ƒCƒ“ƒXƒ^ƒ“ƒX‰Šú‰»ƒƒ\ƒbƒhB
        /// </summary>
        public SourceDataCollection()
        {
        }
        #endregion

        #region ƒIƒ[ƒo[ƒ‰ƒCƒh
        /// <summary>
        /// Validate‚ÌƒCƒxƒ“ƒg”­¶ŽžÀs‚³‚ê‚éˆ—B
        /// </summary>
        /// <param name="value">”z—ñ‚É‰ÁŒ¸‚³‚ê‚éƒIƒuƒWƒFƒNƒgB</param>
        /// <exception cref="ArgumentException">
        /// "The 'value' argument must be of the SourceData type."
        /// </exception>
        protected override void OnValidate(object value)
        {
            // CollectionBase calls this before every insert or set through List, so only
            // SourceData entries can enter; InnerList bypasses the check.
            DbC.Require(
                this,
                value is SourceData,
                "The 'value' argument must be of the SourceData type.");
        }
        #endregion

        #region ƒeƒLƒXƒg“Á—êƒƒ\ƒbƒh ‚±‚±‚©‚ç
        /// <summary>
        /// Index‚Élˆä‚éƒCƒ“ƒfƒbƒNƒXŽw’èB
        /// </summary>
        public SourceData this[int index]
        {
            // get ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
            get
            {
                // Out-of-range indexes fail the contract here before reaching the inner list.
                DbC.Require(
                this,
                index >= 0 && index < List.Count,
                "The 'index' argument is out of range.");

                return ((SourceData)List[index]);
            }
            // set ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
            set
            {
                DbC.Require(
                this,
                index >= 0 && index < List.Count,
                "The 'index' argument is out of range.");

                List[index] = value;
            }
        }

        /// <summary>
        /// Index•ÏX
        /// </summary>
        /// <param name="oldIndex">•ÏX‚³‚ê‚éˆÊ’u</param>
        /// <param name="newIndex">ˆÚ“®æ</param>
        public void ChangeIndex(int oldIndex, int newIndex)
        {
            // An equal pair is a no-op and skips the range checks, so ChangeIndex(-1, -1) does not
            // fail.
            if (oldIndex != newIndex)
            {
                DbC.Require(
                    this,
                    oldIndex >= 0 && oldIndex < List.Count,
                    "The 'oldIndex' argument is out of range.");

                DbC.Require(
                    this,
                    newIndex >= 0 && newIndex < List.Count,
                    "The 'newIndex' argument is out of range.");

                // The entry is read before removal because RemoveAt shifts later entries down.
                // Moving index 1 to 3 in [A,B,C,D] gives [A,C,D,B].
                SourceData bucket = this[oldIndex];

                RemoveAt(oldIndex);
                // newIndex counts positions after the removal, so it must stay below the original
                // count; the check above ensures that.
                Insert(newIndex, bucket);
            }
        }

        /// <summary>
        /// inner list‚©‚çŽw’è‚³‚ê‚½—v‘f‚Ì”z—ñ“Àindex‚ðŒŸõ‚·‚éB
        /// </summary>
        /// <param name="value">ŒŸõ‘ÎÛ‚Ì—v‘f</param>
        /// <returns>
        /// Œ©‚Â‚©‚Á‚½ê‡Aindex ‚ª‹A‚éBŒ©‚Â‚©‚ç‚È‚¯‚ê‚Î -1 ‚ª‹A‚éB
        /// </returns>
        public int IndexOf(SourceData value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// inner list‚©‚çŽw’è‚³‚ê‚½–¼‘O‚ð‚à‚éƒtƒŒ[ƒ€‚Ì”z—ñ“Àindex‚ðŒŸõ‚·‚éB
        /// </summary>
        /// <param name="name">ŒŸõ‘ÎÛ‚Ì–¼‘O</param>
        /// <returns>
        /// Œ©‚Â‚©‚Á‚½ê‡Aindex ‚ª‹A‚éBŒ©‚Â‚©‚ç‚È‚¯‚ê‚Î -1 ‚ª‹A‚éB
        /// </returns>
        public int IndexOf(string name)
        {
            return IndexOf(name, 0);
        }

        /// <summary>
        /// inner list‚ÌŽw’è‚µ‚½big[0] ~ big[n]‚Ü‚Å]‚ÅŽw’è‚³‚ê‚½–¼‘O‚ð‚à‚éƒtƒŒ[ƒ€‚Ì”z—ñ“Àindex‚ðŒŸõ‚·‚éB
        /// </summary>
        /// <param name="name">ŒŸõ‘ÎÛ‚Ì–¼‘O</param>
        /// <param name="startIndex">
        /// ŒŸõŠJŽn‚·‚éƒCƒ“ƒfƒbƒNƒXB
        /// 0 ‚Å‚ ‚Á‚½ê‡‚Íinner list‚ð–ö˜A‚·‚éBn ‚Å‚ ‚Á‚½ê‡‚Ínth ‚Ü‚Å]‚ÅŒŸõ‚·‚éB
        /// </param>
        /// <returns>
        /// Œ©‚Â‚©‚Á‚½ê‡Aindex ‚ª‹A‚éBŒ©‚Â‚©‚ç‚È‚¯‚ê‚Î -1 ‚ª‹A‚éB
        /// </returns>
        /// <exception cref="ArgumentException">
        /// "The 'startIndex' argument must be greater than or equal to zero."
        /// </exception>
        public int IndexOf(string name, int startIndex)
        {
            DbC.Require(
                this,
                (startIndex >= 0),
                "The 'startIndex' argument must be greater than or equal to zero.");

            // A null or empty name never matches, even if an entry has an empty Name, and returns
            // -1 without scanning.
            if (!string.IsNullOrEmpty(name))
            {
                // A startIndex at or past the end gives no iterations and -1, not an error.
                for (int index = startIndex; index < List.Count; index++)
                {
                    // Each step goes through the range-checked indexer, which cannot fail here
                    // because index stays below List.Count.
                    SourceData bucket = this[index];

                    // A null entry cannot reach this point because OnValidate rejects any value
                    // that is not SourceData, and null fails the is test.
                    if (bucket.Name == name)
                    {
                        // With duplicate names the first match at or after startIndex wins;
                        // calling again with the result plus one finds the next.
                        return index;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// –¼‘O‚É‚æ‚èˆä‚éinner list ‚Ì—v‘fŽw’èB
        /// </summary>
        public SourceData this[string name]
        {
            // get ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
            get { return this[name, 0]; }
        }

        /// <summary>
        /// –¼‘O‚É‚æ‚èˆä‚éinner list ‚Ì—v‘fŽw’èB
        /// </summary>
        public SourceData this[string name, int startIndex]
        {
            // get ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
            get
            {
                int index = IndexOf(name, startIndex);
                if (index == -1)
                {
                    // A missing name gives null rather than an exception, unlike the integer
                    // indexer.
                    return null;
                }
                return this[index];
            }
        }

        /// <summary>
        /// inner list“à‚Éw’肳‚ê‚½—v‘f‚ªŠÜ‚Ü‚ê‚Ä‚¢‚é‚©‚Ç‚¤‚©‚ð‹sŽB
        /// </summary>
        /// <param name="value">ŒŸõ‘ÎÛ‚Ì—v‘f</param>
        /// <returns>Š‘®‚Â‚«‚È‚çtrueAŠ‘®‚µ‚Ä‚¢‚È‚¯‚ê‚Îfalse</returns>
        public bool Contains(SourceData value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// inner list“à‚Éw’肳‚ê‚½–¼‘O‚ðŽæ“¾‚·‚é—v‘f‚ªŠÜ‚Ü‚ê‚Ä‚¢‚é‚©‚Ç‚¤‚©‚ð‹sŽB
        /// </summary>
        /// <param name="name">ŒŸõ‘ÎÛ‚Ì–¼‘O</param>
        /// <returns>Š‘®‚Â‚«‚È‚çtrueAŠ‘®‚µ‚Ä‚¢‚È‚¯‚ê‚Îfalse</returns>
        public bool Contains(string name)
        {
            return Contains(name, 0);
        }

        /// <summary>
        /// inner list startIndex–Ú‚ÌŒã‚É“à‚Éw’肳‚ê‚½–¼‘O‚ðŽæ“¾‚·‚é—v‘f‚ªŠÜ‚Ü‚ê‚Ä‚¢‚é‚©‚Ç‚¤‚©‚ð‹sŽB
        /// </summary>
        /// <param name="name">ŒŸõ‘ÎÛ‚Ì–¼‘O</param>
        /// <param name="startIndex">ŒŸõŠJŽn‚·‚éƒCƒ“ƒfƒbƒNƒXB</param>
        /// <returns>Š‘®‚Â‚«‚È‚çtrueAŠ‘®‚µ‚Ä‚¢‚È‚¯‚ê‚Îfalse</returns>
        public bool Contains(string name, int startIndex)
        {
            return (IndexOf(name, startIndex) != -1);
        }

        /// <summary>
        /// inner list‚ð”z—ñ‚É•ÏŠ·‚·‚éB
        /// </summary>
        /// <returns>inner list‚Ì—v‘f‚ðŠÜ‚Þ”z—ñ</returns>
        public SourceData[] ToArray()
        {
            // The result is a new array; reordering it does not change the collection, but the
            // entries are the same objects.
            return (SourceData[])InnerList.ToArray(
                typeof(SourceData));
        }
        #endregion

        #region ƒeƒLƒXƒg“Á—êƒƒ\ƒbƒh ‚±‚±‚©‚ç
        /// <summary>
        /// inner list‚É—v‘f‚ð’Ç‰Á‚·‚éB
        /// </summary>
        /// <param name="value">’Ç‰Á‚·‚é—v‘f</param>
        /// <returns>
        /// ’Ç‰Á‚³‚ê‚½ƒCƒ“ƒfƒbƒNƒXB
        /// </returns>
        public int Add(SourceData value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// inner list‚Éw’肳‚ê‚½ˆÊ’u‚É—v‘f‚ð‘}“ü‚·‚éB
        /// </summary>
        /// <param name="index">‘}“ü“_‚ÌŒvŽZ‚Μ‚½ƒCƒ“ƒfƒbƒNƒX</param>
        /// <param name="value">‘}“ü‚·‚é—v‘f</param>
        public void Insert(int index, SourceData value)
        {
            // Insert goes through List, so OnValidate runs and rejects anything that is not
            // SourceData.
            List.Insert(index, value);
        }

        /// <summary>
        /// ‚±‚Ì inner list ‚©‚çÅ‰‚Ìw’è‚µ‚½—v‘f‚ð‘–¸B
        /// </summary>
        /// <param name="value">Å‰‚É‘–¸‚·‚é—v‘f</param>
        public void Remove(SourceData value)
        {
            // Remove compares with Equals and removes only the first equal entry; a value not
            // present is ignored.
            List.Remove(value);
        }
        #endregion
    }
}
