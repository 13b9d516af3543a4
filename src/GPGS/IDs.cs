/*
 * Defines the achievement identifiers as compile-time string constants, so callers name an
 * achievement by field instead of repeating its string value.
 */
namespace GPGS {
	/// <summary>
	/// With only const members, this class is never instantiated; const values are copied into
	/// calling code when it compiles, so changing a value here requires recompiling every assembly
	/// that uses it.
	/// </summary>
	public static class IDs {
		/// <summary>
		/// Each value is its field name in uppercase with "ID_" inserted after "ACHIEVEMENT", a
		/// pattern every entry below follows.
		/// </summary>
		public const string achievement_suspicious_seoul = "ACHIEVEMENT_ID_SUSPICIOUS_SEOUL";
		public const string achievement_sweet_victory = "ACHIEVEMENT_ID_SWEET_VICTORY";
		public const string achievement_explore_rio_de_janairo = "ACHIEVEMENT_ID_EXPLORE_RIO_DE_JANAIRO";
		public const string achievement_explore_alcatraz = "ACHIEVEMENT_ID_EXPLORE_ALCATRAZ";
		public const string achievement_march_to_new_york = "ACHIEVEMENT_ID_MARCH_TO_NEW_YORK";
		public const string achievement_thailand_counterattack = "ACHIEVEMENT_ID_THAILAND_COUNTERATTACK";
		public const string achievement_hong_kong_escape = "ACHIEVEMENT_ID_HONG_KONG_ESCAPE";
		public const string achievement_bottle_cap_collector = "ACHIEVEMENT_ID_BOTTLE_CAP_COLLECTOR";
		public const string achievement_bottle_cap_expert = "ACHIEVEMENT_ID_BOTTLE_CAP_EXPERT";
		public const string achievement_not_sure_where_to_use = "ACHIEVEMENT_ID_NOT_SURE_WHERE_TO_USE";
		public const string achievement_hunting_in_london = "ACHIEVEMENT_ID_HUNTING_IN_LONDON";
		public const string achievement_innocense_of_heros_change = "ACHIEVEMENT_ID_INNOCENSE_OF_HEROS_CHANGE";
		public const string achievement_osaka_investigation = "ACHIEVEMENT_ID_OSAKA_INVESTIGATION";
		public const string achievement_save_the_earth = "ACHIEVEMENT_ID_SAVE_THE_EARTH";
		public const string achievement_bottle_cap_master = "ACHIEVEMENT_ID_BOTTLE_CAP_MASTER";
		public const string achievement_the_beginning_of_counterattack = "ACHIEVEMENT_ID_THE_BEGINNING_OF_COUNTERATTACK";
	}
}
