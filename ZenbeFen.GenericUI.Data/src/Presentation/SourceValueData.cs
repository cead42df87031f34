namespace ZenbeFen.GenericUI.Data.Presentation
{
	/// <summary>
	/// ”q‰‰ŽZŽq‚É“ü‚èŒû‚Ì’l‚Ìî•ñ‚ðŽ‚‚½‚ß‚Ì ValueData ƒNƒ‰ƒXB
	/// </summary>
	public class SourceValueData
	{
		/// <summary>
		/// Name is fixed at construction and is the key the collection searches by.
		/// </summary>
		private readonly string _Name;

		private string _Label;
		private string _Help;
		private double _Value;
		/// <summary>
		/// FormattedValue alone is not set by the constructor and stays null until assigned.
		/// </summary>
		private string _FormattedValue;
		private string _Unit;

		/// <summary>
		/// SourceValueData ‚ÌV‚µ‚¢ƒCƒ“ƒXƒ^ƒ“ƒX‚ð‰Šú‰»‚·‚éB
		/// </summary>
		/// <param name="name">“ü—Í‚¿‚Ì–¼‘O</param>
		public SourceValueData(string name)
		{
			this._Name = name;
			this._Label = string.Empty;
			this._Help = string.Empty;
			this._Unit = string.Empty;
			// Value starts at 0 and is not kept in step with FormattedValue; callers set both.
			this._Value = 0;
		}

		#region Propaties == ƒvƒƒpƒefƒB ==

		/// <summary>
		/// “ü—Í‚¿‚Ì–¼‘O (“à•”—p‚̃ef[ƒ^“ü—Í‚¿ID)
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
		}

		/// <summary>
		/// “ü—Í‚¿‚Ì•\Ž¦–¼
		/// </summary>
		public string Label
		{
			get
			{
				return _Label;
			}
			set
			{
				_Label = value;
			}
		}

		/// <summary>
		/// “ü—Í‚¿‚Ì 
		/// </summary>
		public string Help
		{
			get
			{
				return _Help;
			}
			set
			{
				_Help = value;
			}
		}

		/// <summary>
		/// “ü—Í‚¿‚ÌÝ’li”q‚ÉŽn‚Ü‚é”‹’l)
		/// </summary>
		public double Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
			}
		}

		/// <summary>
		/// “ü—Í‚¿‚ÌÝ’li•\Ž¦—p‚É“K“–‚É•ÏŠ·‚µ‚½•¶Žš—ñj
		/// </summary>
		public string FormattedValue
		{
			get
			{
				return _FormattedValue;
			}
			set
			{
				_FormattedValue = value;
			}
		}

		/// <summary>
		/// “ü—Í‚¿‚ÌƒVƒXƒeƒ€ (FormattedValue Œã‚ë‚É•t—^‚·‚é•ûz)
		/// </summary>
		public string Unit
		{
			get
			{
				return _Unit;
			}
			set
			{
				_Unit = value;
			}
		}

		#endregion
	}
}
