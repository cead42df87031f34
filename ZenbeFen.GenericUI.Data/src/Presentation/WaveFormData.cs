/*
 * Holds one waveform's display settings and its points, under a name fixed at construction. Every
 * property is a plain field accessor except ReadOnly, whose getter works out its answer from the
 * stored flag and from how editable each point in Points is. The constructor gives each field a
 * default, with empty point arrays and no Y axis, so a new instance reads as read-only until
 * editable points are assigned.
 */
using System.Drawing;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.Presentation
{
	public class WaveFormData
	{
		private readonly string _Name;

		private string _Label;
		private string _Help;
		private EddWaveFormType _WaveFormType;
		private bool _Emphasis;
		private bool _ReadOnly;
		private Color _LineColor;
		private EddLineKind _LineType;
		private int _DataLineIndex;
		private AxisData _YAxis;
		private IEddWaveFormPoint[] _KeyPoints;
		private IEddWaveFormPoint[] _Points;

		/// <summary>
		/// WaveFormData ‚ÌV‚µ‚¢ƒCƒ“ƒXƒ^ƒ“ƒX‚ð‰Šú‰»‚·‚éB
		/// </summary>
		/// <param name="name">“ü—Í‚¿‚Ì–¼‘O</param>
		public WaveFormData(string name)
		{
			this._Name = name;
			this._Label = string.Empty;
			this._Help = string.Empty;
			this._WaveFormType = EddWaveFormType.Line;
			this._Emphasis = false;
			this._ReadOnly = false;
			this._LineColor = Color.Empty;
			this._LineType = EddLineKind.Solid;
			this._DataLineIndex = 0;
			this._YAxis = null;
			// Empty arrays rather than null, so the ReadOnly getter can read Length on a fresh
			// instance.
			this._KeyPoints = new IEddWaveFormPoint[0];
			this._Points = new IEddWaveFormPoint[0];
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

		public bool Emphasis
		{
			get
			{
				return _Emphasis;
			}
			set
			{
				_Emphasis = value;
			}
		}

		/// <summary>
		/// ƒ‰ƒCƒ“i‚Ü‚½‚ÍA‚»‚Ì—v‘f‚Ì“_j‚Ì‰æ–Ê•\Ž¦Žž‚ÌF
		/// </summary>
		public Color LineColor
		{
			get
			{
				return _LineColor;
			}
			set
			{
				_LineColor = value;
			}
		}

		/// <summary>
		/// ƒ‰ƒCƒ“i‚Ü‚½‚ÍA‚»‚Ì—v‘f‚Ì“_j‚Ì‰æ–Ê•\Ž¦Žž‚Ì‹«ŠE•`‰æŒ`Ž®
		/// </summary>
		public EddLineKind LineType
		{
			get
			{
				return _LineType;
			}
			set
			{
				_LineType = value;
			}
		}

		public int DataLineIndex
		{
			get
			{
				return _DataLineIndex;
			}
			set
			{
				_DataLineIndex = value;
			}
		}

		/// <summary>
		/// Y²‚É—p‚¢‚é AxisData ÝŒv‹Æ–±—p‚̃RƒŒƒNƒVƒ‡ƒ“ (ŽZo‚₀‚“İŒvB–³”‚ëÝŒv‚ͶŽc‚(B)
		/// </summary>
		public AxisData YAxis
		{
			get
			{
				return _YAxis;
			}
			set
			{
				_YAxis = value;
			}
		}

		public EddWaveFormType WaveFormType
		{
			get
			{
				return _WaveFormType;
			}
			set
			{
				_WaveFormType = value;
			}
		}

		/// <summary>
		/// “ü—Í‚¿‚Ì“Ç‚ݎæ‚èê—pe“ü—Í‚¿Cü‚ªŠO•”‚©‚çCçX‚µ‚È‚¢yæ‚̓s’jAƒ_ƒ~[‚Ì“ü—Í‚¿—p
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				// Read-only when the flag is set or there are no points at all.
				bool ro = _ReadOnly || (_Points.Length == 0);

				if(!ro)
				{
					// Otherwise assume read-only, then clear it at the first point whose X or Y
					// may change; for example, flag false with points [fixed, CanChangeY] gives
					// false, while all-fixed points give true.
					ro = true;
					foreach(IEddWaveFormPoint ep in _Points)
					{
						if(ep.CanChangeX || ep.CanChangeY)
						{
							ro = false;
							break;
						}
					}
				}
				return ro;
			}
			set
			{
				// Only stores the flag; setting false still yields true from the getter unless
				// some point is editable.
				_ReadOnly = value;
			}
		}

		/// <summary>
		/// ‚±‚ÌƒOƒ‰ƒt‚ÌŽå—v“_ (Žååe‚â‚É‚¤‚ñ‚¤)
		/// </summary>
		public IEddWaveFormPoint[] KeyPoints
		{
			get
			{
				return _KeyPoints;
			}
			set
			{
				_KeyPoints = value;
			}
		}

		/// <summary>
		/// ‚±‚ÌƒOƒ‰ƒt‚ð\¬‚·‚é“_
		/// </summary>
		public IEddWaveFormPoint[] Points
		{
			get
			{
				return _Points;
			}
			// Replacing Points changes what ReadOnly reports, since the getter reads this array's
			// Length and each point's editability.
			set
			{
				_Points = value;
			}
		}

		#endregion
	}
}
