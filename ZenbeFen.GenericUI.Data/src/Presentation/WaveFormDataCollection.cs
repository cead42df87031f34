using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.Presentation
{
	public class WaveFormDataCollection : CollectionBase
	{
		#region \’z
		/// <summary>
		/// ƒCƒ“ƒXƒ^ƒ“ƒX‰Šú‰»ƒƒ\ƒbƒhB
		/// </summary>
		public WaveFormDataCollection()
		{
		}
		#endregion

		#region ƒIƒ[ƒo[ƒ‰ƒCƒh
		/// <summary>
		/// Validate‚ÌƒCƒxƒ“ƒg”­¶ŽžÀs‚³‚ê‚éˆ—B
		/// </summary>
		/// <param name="value">”z—ñ‚É‰ÁŒ¸‚³‚ê‚éƒIƒuƒWƒFƒNƒgB</param>
		/// <exception cref="ArgumentException">
		/// "The 'value' argument must be of the WaveFormData type."
		/// </exception>
		protected override void OnValidate(object value)
		{
			// Only WaveFormData entries pass, which keeps the cast in the indexer valid.
			DbC.Require(
				this,
				value is WaveFormData,
				"The 'value' argument must be of the WaveFormData type.");
		}
		#endregion

		#region ƒeƒLƒXƒg“Á—êƒƒ\ƒbƒh ‚±‚±‚©‚ç
		/// <summary>
		/// Index‚Élˆä‚éƒCƒ“ƒfƒbƒNƒXŽw’èB
		/// </summary>
		public WaveFormData this[int index]
		{
			// get ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
			get
			{
				DbC.Require(
				this,
				index >= 0 && index < List.Count,
				"The 'index' argument is out of range.");

				return((WaveFormData)List[index]);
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
		/// Index•ÏXB
		/// </summary>
		/// <param name="oldIndex">•ÏX‚³‚ê‚éˆÊ’u</param>
		/// <param name="newIndex">ˆÚ“®æ</param>
		public void ChangeIndex(int oldIndex, int newIndex)
		{
			// Equal indexes skip the range checks and change nothing.
			if(oldIndex != newIndex)
			{
				DbC.Require(
					this,
					oldIndex >= 0 && oldIndex < List.Count,
					"The 'oldIndex' argument is out of range.");

				DbC.Require(
					this,
					newIndex >= 0 && newIndex < List.Count,
					"The 'newIndex' argument is out of range.");

				// Read before removal because RemoveAt shifts later entries. Moving 3 to 0 in
				// [A,B,C,D] gives [D,A,B,C].
				WaveFormData bucket = this[oldIndex];

				RemoveAt(oldIndex);
				// newIndex refers to the list after the removal, so it must be below the original
				// count.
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
		public int IndexOf(WaveFormData value)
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

			// A null or empty name gives -1 at once.
			if(!string.IsNullOrEmpty(name))
			{
				// A startIndex past the end returns -1 rather than failing.
				for(int index = startIndex; index < List.Count; index++)
				{
					WaveFormData bucket = this[index];

					if(bucket.Name == name)
					{
						// With duplicate names the first match from startIndex is returned.
						return index;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// –¼‘O‚É‚æ‚èˆä‚éinner list ‚Ì—v‘fŽw’èB
		/// </summary>
		public WaveFormData this[string name]
		{
			// get ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
			get { return this[name, 0]; }
		}

		/// <summary>
		/// –¼‘O‚É‚æ‚èˆä‚éinner list ‚Ì—v‘fŽw’èB
		/// </summary>
		public WaveFormData this[string name, int startIndex]
		{
			// get ƒIƒy[ƒŒ[ƒ^‚Ì’è‹`
			get 
			{
                int index = IndexOf(name, startIndex);
                if (index == -1)
                {
                    // A missing name gives null instead of an exception.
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
		public bool Contains(WaveFormData value)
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
		public WaveFormData[] ToArray()
		{
			// A new array is built; the waveform objects inside are the same ones.
			return (WaveFormData[])InnerList.ToArray(
				typeof(WaveFormData));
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
		public int Add(WaveFormData value)
		{
			return List.Add(value);
		}

		/// <summary>
		/// inner list‚Éw’肳‚ê‚½ˆÊ’u‚É—v‘f‚ð‘}“ü‚·‚éB
		/// </summary>
		/// <param name="index">‘}“ü“_‚ÌŒvŽZ‚Μ‚½ƒCƒ“ƒfƒbƒNƒX</param>
		/// <param name="value">‘}“ü‚·‚é—v‘f</param>
		public void Insert(int index, WaveFormData value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		/// ‚±‚Ì inner list ‚©‚çÅ‰‚Ìw’è‚µ‚½—v‘f‚ð‘–¸B
		/// </summary>
		/// <param name="value">Å‰‚É‘–¸‚·‚é—v‘f</param>
		public void Remove(WaveFormData value)
		{
			List.Remove(value);
		}
		#endregion
	}
}
