/*
 * Declares the shared enumerations that protocol messages use for rewards, elements, qualities,
 * skills, side effects, research, resources, items, languages and server response codes. Each
 * member has an explicit number, and protocol buffers send that number, not the name or the
 * declaration order. A number therefore must not be changed or reused once stored or sent messages
 * depend on it, while reordering lines is harmless. Every enum starts at 1 or higher, so
 * default(T), which is 0, names no member, and an unset field or an unknown cast number gives a
 * value that Enum.IsDefined rejects.
 */
namespace com.lorvolin.proto {
  
  /// <summary>
  /// The attribute marks these types as ProtoGen output, so changes belong in the schema, and hand
  /// edits here may be lost when the code is generated again.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum EarnFreeDiamondsType {
    FB_CONNECT = 1,
    TAPJOY = 2,
    FLURRY_VIDEO = 3,
    TWITTER = 4
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum Element {
    FIRE = 1,
    EARTH = 2,
    WATER = 3,
    LIGHT = 4,
    DARK = 5,
    ROCK = 6,
    /// <summary>
    /// NO_ELEMENT is 7, not 0, so a field meant to hold "no element" has to be set to it
    /// explicitly; leaving the field at its default gives 0, which is none of these members.
    /// </summary>
    NO_ELEMENT = 7
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum GameActionType {
    /// <summary>
    /// NO_HELP takes 1, the lowest number, like the NO_ sentinel in several other enums here; 0 is
    /// still not a member.
    /// </summary>
    NO_HELP = 1,
    UPGRADE_STRUCT = 2,
    HEAL = 3,
    EVOLVE = 4,
    MINI_JOB = 5,
    ENHANCE_TIME = 6,
    REMOVE_OBSTACLE = 7,
    COMBINE_MONSTER = 8,
    ENTER_PERSISTENT_EVENT = 9,
    PERFORMING_RESEARCH = 10,
    CREATE_BATTLE_ITEM = 11
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum GameType {
    NO_TYPE = 1,
    STRUCTURE = 2,
    RESEARCH = 3,
    SKILL = 4,
    TASK = 5,
    BATTLE_ITEM = 6,
    BOARD_OBSTACLE = 7
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum ItemType {
    BOOSTER_PACK = 1,
    ITEM_OIL = 2,
    ITEM_CASH = 3,
    /// <summary>
    /// ITEM_GACHA_CREDIT is written fourth but numbered 8, so Enum.GetValues, which orders by
    /// value, lists it last. Code must look items up by number, never by position in this list.
    /// </summary>
    ITEM_GACHA_CREDIT = 8,
    SPEED_UP = 4,
    BUILDER = 5,
    REFRESH_MINI_JOB = 6,
    GACHA_MULTI_SPIN = 7
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum Quality {
    /// <summary>
    /// Numbers rise from COMMON at 2 to LEGENDARY at 7, so numeric comparisons rank those tiers in
    /// order. EVO at 8 sits above LEGENDARY and NO_QUALITY at 1 below COMMON, so a plain
    /// greater-than test places EVO highest.
    /// </summary>
    NO_QUALITY = 1,
    COMMON = 2,
    RARE = 3,
    SUPER = 4,
    ULTRA = 5,
    EPIC = 6,
    LEGENDARY = 7,
    EVO = 8
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum ResearchDomain {
    NO_DOMAIN = 1,
    HEALING = 2,
    ENHANCING = 3,
    BATTLE = 4,
    RESOURCES = 5,
    ITEMS = 6,
    TRAPS_AND_OBSTACLES = 7
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum ResearchType {
    NO_RESEARCH = 1,
    HP_INCREASE = 2,
    ATTACK_INCREASE = 3,
    SPEED_INCREASE = 4,
    HEALING_COST = 5,
    HEALING_SPEED = 6,
    ENHANCE_COST = 7,
    DECREASE_ENHANCE_TIME = 8,
    XP_BONUS = 9,
    INCREASE_HOSPITAL_QUEUE = 10,
    INCREASE_ENHANCE_QUEUE = 11,
    NUMBER_OF_HOSPITALS = 12,
    INCREASE_CONSTRUCTION_SPEED = 13,
    ITEM_PRODUCTION_SPEED = 14,
    ITEM_PRODUCTION_COST = 15,
    RESOURCE_PRODUCTION = 16,
    RESOURCE_STORAGE = 17,
    UNLOCK_ITEM = 18,
    UNLOCK_OBSTACLE = 19,
    RESOURCE_GENERATOR_STORAGE = 20
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum ResourceType {
    /// <summary>
    /// NO_RESOURCE is 4, between GEMS at 3 and GACHA_CREDITS at 5. MONSTER jumps to 20, so casting
    /// any number from 6 through 19 gives an undefined value.
    /// </summary>
    NO_RESOURCE = 4,
    CASH = 1,
    OIL = 2,
    GEMS = 3,
    GACHA_CREDITS = 5,
    MONSTER = 20
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum ResponseStatus {
    /// <summary>
    /// SUCCESS is 1, but SUCCESS_REQUEST, SUCCESS_JOIN and SUCCESS_MONSTER_JUST_DIED are 701 to
    /// 703. A check for success that compares only with SUCCESS treats those three as failures.
    /// </summary>
    SUCCESS = 1,
    FAIL_OTHER = 2,
    FAIL_TIME_OUT_OF_SYNC = 3,
    /// <summary>
    /// FAIL_CLIENT_TIME_NOT_SENT is 11 although it is written fourth, and later codes are grouped
    /// in bands such as 700s and 1000s. Numbers between the bands, for example 12 or 150, are not
    /// defined members.
    /// </summary>
    FAIL_CLIENT_TIME_NOT_SENT = 11,
    FAIL_INSUFFICIENT_FUNDS = 4,
    FAIL_INSUFFICIENT_CASH = 5,
    FAIL_INSUFFICIENT_OIL = 6,
    FAIL_INSUFFICIENT_GEMS = 7,
    FAIL_NOT_COMPLETE = 8,
    FAIL_INSUFFICIENT_ITEM = 9,
    FAIL_DOESNT_EXIST = 10,
    FAIL_ALREADY_REDEEMED = 100,
    FAIL_NOT_ENABLED = 200,
    FAIL_INVALID_BATTLE_ITEMS = 300,
    FAIL_INSUFFICIENT_GACHA_CREDITS = 400,
    FAIL_TOO_LONG = 500,
    FAIL_BANNED = 501,
    FAIL_NO_CONTENT_SENT = 502,
    FAIL_NOT_VALID_LANGUAGE = 503,
    FAIL_NO_SUCH_PLAYER = 600,
    SUCCESS_REQUEST = 701,
    SUCCESS_JOIN = 702,
    SUCCESS_MONSTER_JUST_DIED = 703,
    FAIL_NAME_TAKEN = 704,
    FAIL_ALREADY_IN_CLAN = 705,
    FAIL_INVALID_TAG_LENGTH = 706,
    FAIL_TAG_TAKEN = 707,
    FAIL_ALREADY_STARTED = 708,
    FAIL_NOT_IN_CLAN = 709,
    FAIL_OWNER_OF_CLAN_WITH_OTHERS_STILL_IN = 710,
    FAIL_ALREADY_FULFILLED = 711,
    FAIL_REQUEST_ALREADY_FILED = 712,
    FAIL_CLAN_IS_FULL = 713,
    FAIL_DID_NOT_REQUEST = 714,
    FAIL_NOT_AUTHORIZED = 715,
    FAIL_NO_ACTIVE_CLAN_RAID = 716,
    FAIL_NO_MONSTERS_SENT = 717,
    FAIL_MONSTER_ALREADY_DEAD = 718,
    FAIL_FULFILLED_REQUEST_EXISTS = 719,
    FAIL_DUPLICATE_RECEIPT = 800,
    FAIL_METHOD_NOT_SUPPORTED = 801,
    FAIL_NO_RESULTS = 900,
    FAIL_MONSTER_REACHED_EVOLVING_LIMIT = 1000,
    FAIL_MAX_NUM_EVOLUTIONS_REACHED = 1001,
    FAIL_MONSTER_IN_ENHANCING = 1002,
    FAIL_MONSTER_IN_EVOLUTION = 1003,
    FAIL_MONSTER_NONEXISTENT = 1004,
    FAIL_MONSTER_RESTRICTED = 1005,
    FAIL_MONSTER_ALREADY_IN_HEALING = 1006,
    FAIL_HEALING_NOT_COMPLETE = 1007,
    FAIL_INSUFFICIENT_FACEBOOK_INVITES = 1008,
    FAIL_INCONSISTENT_INVITE_DATA = 1009,
    FAIL_STRUCTURE_AT_MAX_FB_INVITE_LVL = 1010,
    FAIL_MORE_THAN_ONE_MONSTER_FOR_SPEEDUP = 1011,
    FAIL_EXPIRED = 1012,
    FAIL_ALREADY_BEEN_USED = 1013,
    FAIL_ENEMY_UNAVAILABLE = 1100,
    FAIL_BATTLE_TOOK_TOO_LONG = 1101,
    FAIL_NOT_BUILT_YET = 1200,
    FAIL_NOT_USERS_STRUCT = 1201,
    FAIL_AT_MAX_LEVEL_ALREADY = 1202,
    FAIL_NOT_EXPIRED_YET = 1203,
    FAIL_USER_WITH_UDID_ALREADY_EXISTS = 1300,
    FAIL_INVALID_REFER_CODE = 1301,
    FAIL_USER_WITH_FACEBOOK_ID_EXISTS = 1302,
    FAIL_FB_ID_EXISTS = 1303,
    FAIL_USER_FB_ID_ALREADY_SET = 1304
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum SideEffectBlendMode {
    /// <summary>
    /// The only member is 1, so any other number received for this type, including 0, is not a
    /// defined member.
    /// </summary>
    NORMAL_FULL_OPACITY = 1
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum SideEffectPositionType {
    BELOW_CHARACTER = 1,
    ABOVE_CHARACTER = 2
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum SideEffectTraitType {
    NO_TRAIT = 1,
    BUFF = 2,
    NERF = 3
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum SideEffectType {
    NO_SIDE_EFFECT = 1,
    NERF_POISON = 2,
    NERF_CURSE = 3,
    NERF_STUN = 4,
    NERF_CONFUSION = 5,
    NERF_BLINDING_LIGHT = 6,
    NERF_BLOOD_RAGE = 7,
    BUFF_MOMENTUM = 8,
    BUFF_THICK_SKIN = 9,
    BUFF_DRUNKEN_BRAWL = 10,
    BUFF_CRITICAL_STRIKE = 11,
    BUFF_EVADE = 12,
    BUFF_STATIC_FIELD = 13,
    BUFF_COUNTER_STRIKE = 14,
    BUFF_ROID_RAGE = 15,
    BUFF_SHALLOW_GRAVE = 16,
    BUFF_ENERGIZE = 17,
    BUFF_INSURANCE = 18,
    BUFF_HAMMER_TIME = 19,
    BUFF_TAKE_AIM = 20,
    NERF_CHILL = 21,
    BUFF_FLAME_STRIKE = 22,
    /// <summary>
    /// NERF_CHILL at 21 and NERF_POISON_ICON at 23 come after the BUFF_ block, so the NERF_ and
    /// BUFF_ members do not occupy separate numeric ranges. A range test on the number cannot tell
    /// them apart.
    /// </summary>
    NERF_POISON_ICON = 23
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum SkillActivationType {
    USER_ACTIVATED = 1,
    AUTO_ACTIVATED = 2,
    PASSIVE = 3
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum SkillType {
    NO_SKILL = 1,
    CAKE_DROP = 2,
    JELLY = 3,
    QUICK_ATTACK = 4,
    BOMBS = 5,
    SHIELD = 6,
    POISON = 7,
    ROID_RAGE = 8,
    MOMENTUM = 9,
    THICK_SKIN = 10,
    CRIT_AND_EVADE = 11,
    SHUFFLE = 12,
    HEADSHOT = 13,
    MUD = 14,
    LIFE_STEAL = 15,
    COUNTER_STRIKE = 16,
    FLAME_STRIKE = 17,
    CONFUSION = 18,
    STATIC_FIELD = 19,
    BLINDING_LIGHT = 20,
    POISON_POWDER = 21,
    SKEWER = 22,
    KNOCKOUT = 23,
    SHALLOW_GRAVE = 24,
    HAMMER_TIME = 25,
    BLOOD_RAGE = 26,
    TAKE_AIM = 27,
    HELL_FIRE = 28,
    ENERGIZE = 29,
    RIGHT_HOOK = 30,
    CURSE = 31,
    INSURANCE = 32,
    FLAME_BREAK = 33,
    POISON_SKEWER = 34,
    POISON_FIRE = 35,
    CHILL = 36
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum StructOrientation {
    /// <summary>
    /// NO_ORIENTATION is written first but numbered 3, after POSITION_1 and POSITION_2, so its
    /// value is the highest of the three.
    /// </summary>
    NO_ORIENTATION = 3,
    POSITION_1 = 1,
    POSITION_2 = 2
  }
  
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public enum TranslateLanguages {
    ENGLISH = 1,
    FRENCH = 2,
    GERMAN = 3,
    SPANISH = 4,
    ARABIC = 5,
    RUSSIAN = 6,
    /// <summary>
    /// NO_TRANSLATION is 7, the last value, unlike the enums above whose NO_ sentinel takes 1; a
    /// check for "no translation" must compare with 7.
    /// </summary>
    NO_TRANSLATION = 7
  }
}
