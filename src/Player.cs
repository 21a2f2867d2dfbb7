namespace PESLib.Player{
/// <summary>Player Class<para></para></summary>
public sealed class Player: Main
	{
		#region Fields
		/// <summary>
		/// Every section editor is created per Player and shares the record through Main.
		/// </summary>
		public AbilitiesClass Ability = new AbilitiesClass();
		public AccessoriesClass Accessories = new AccessoriesClass();
		public AppearanceClass Appearance = new AppearanceClass();
		public BasicSettingsClass BasicSettings = new BasicSettingsClass();
		public MotionClass Motion = new MotionClass();
		public PhysiqueClass Physique = new PhysiqueClass();
		public PlayerNameClass PlayerName = new PlayerNameClass();
		public PositionClass Position = new PositionClass();
		public SpecialAbilitiesClass SpecialAbilities = new SpecialAbilitiesClass();
		#endregion
		#region Constructions
		public Player() : base() {
			// Defaults to PC layout, because true means PC, as GetMode shows.
			mode = true;
		}
		/// <summary>
		/// Keeps the array it is given, so later edits go straight into the caller's buffer.
		/// </summary>
		public Player(byte[] p) {
			player = p;
			mode = true;
		}
		public Player(byte[] plr,bool EditingMode) {
			player = plr;
			mode = EditingMode;
		}
		#endregion
		#region Methods
		public byte[] GetPlayer() { return(player); }
		public void SetPlayer(byte[] plr) { player = plr; }
		/// <summary>
		/// 0 selects PC and 1 selects XBOX. Any other value leaves the mode unchanged.
		/// </summary>
		public void SetMode(int EditingMode) {
			if(EditingMode == 0) mode = true;
			else if(EditingMode == 1) mode = false;
			else return;
		}
		public void SetMode(string EditingMode) {
			// Case is ignored. Unknown names leave the mode unchanged, and a null string throws at
			// ToUpper.
			if(EditingMode.ToUpper().Equals("PC")) mode = true;
			else if(EditingMode.ToUpper().Equals("XBOX")) mode = false;
			else return;
		}
		/// <summary>
		/// Returns one of the two names that SetMode(string) accepts, so the result can be passed
		/// back to it.
		/// </summary>
		public string GetMode() { return(mode ? "PC" : "XBOX"); }
		#endregion
	}
}
