/*
 * Holds a fixed bank of seventy-five word riddles on one scene object and shares it through a
 * static instance. Each riddle is built once as a private field from its question text, eight
 * upper-case fragments and an answer string, and the nested Riddles constructor copies the
 * fragments into its own eight-slot array. On Awake, the first component claims the static slot
 * and any later one schedules its game object for destruction. In both cases the private fields
 * are then placed into the public array in order, so rArray[0] is r1 and rArray[74] is r75. Until
 * that Awake has run, every slot of rArray is null.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public class Riddle : MonoBehaviour
{
    /// <summary>
    /// Shared by all instances because it is static; the first Awake to run stores its component
    /// here, and later Awakes leave it unchanged.
    /// </summary>
    public static Riddle instance = null;
    /// <summary>
    /// Sized exactly 75 to match r1 through r75, with every slot null until Awake fills it. Adding
    /// a riddle means growing this length as well as adding an assignment; otherwise the new
    /// assignment throws IndexOutOfRangeException.
    /// </summary>
    public Riddle.Riddles[] rArray = new Riddle.Riddles[75];
    /// <summary>
    /// Every entry follows one pattern: the question, exactly eight upper-case fragments, and an
    /// answer equal to two of those fragments joined with no separator. Here SHA at index 0 plus
    /// DOW at index 5 gives SHADOW, and the other six fragments take no part in the answer.
    /// </summary>
    private Riddle.Riddles r1 = new Riddle.Riddles("I'll be right under your feet, in the mid-day sun, you cannot lose me, no matter how you run. What am I ?", new string[]
    {
        "SHA",
        "AVOID",
        "BRO",
        "UNCO",
        "KEN",
        "DOW",
        "VER",
        "ING"
    }, "SHADOW");
    /// <summary>
    /// HIS at index 1 plus TORY at index 5 gives HISTORY. MEM and ORY at indexes 2 and 7 also join
    /// into a word, MEMORY, but that is the stored answer of r29, not of this entry.
    /// </summary>
    private Riddle.Riddles r2 = new Riddle.Riddles("You will always find me in the past. I can be created in the present, But the future can never taint me. What am I?", new string[]
    {
        "VIS",
        "HIS",
        "MEM",
        "TI",
        "ION",
        "TORY",
        "ME",
        "ORY"
    }, "HISTORY");
    /// <summary>
    /// Fragments can be whole words: MOUNT at index 1 and RUSHMORE at index 7 give MOUNTRUSHMORE,
    /// stored with no space. ROLLING and STONES form a different pair that is not the stored
    /// answer.
    /// </summary>
    private Riddle.Riddles r3 = new Riddle.Riddles("What rock group has four men that don't sing ?", new string[]
    {
        "EL",
        "MOUNT",
        "ROLLING",
        "BLACK",
        "STONES",
        "SABBATH",
        "CAPITAN",
        "RUSHMORE"
    }, "MOUNTRUSHMORE");
    private Riddle.Riddles r4 = new Riddle.Riddles("I widen my jaw when you poke two fingers in me. I like to eat papers.  What am I?", new string[]
    {
        "BLA",
        "HACK",
        "SCI",
        "PLI",
        "SAW",
        "SSORS",
        "DE",
        "ERS"
    }, "SCISSORS");
    private Riddle.Riddles r5 = new Riddle.Riddles("What is harder to catch the faster you run?", new string[]
    {
        "WI",
        "BOUL",
        "BRE",
        "SME",
        "ATH",
        "DER",
        "ND",
        "LL"
    }, "BREATH");
    private Riddle.Riddles r6 = new Riddle.Riddles("I don't have eyes, but once I did see. Once I had thoughts, but now I'm white and empty.", new string[]
    {
        "BRA",
        "THOU",
        "VIS",
        "SKU",
        "INS",
        "GHTS",
        "LL",
        "ION"
    }, "SKULL");
    private Riddle.Riddles r7 = new Riddle.Riddles("What is it that no man ever yet did see, which never was, but always is to be?", new string[]
    {
        "TO",
        "PRE",
        "PA",
        "AB",
        "MORROW",
        "DAY",
        "SENT",
        "ST"
    }, "TOMORROW");
    private Riddle.Riddles r8 = new Riddle.Riddles("It is an insect, and the first part of its name is the name of another insect. What is it?", new string[]
    {
        "BEE",
        "BUMB",
        "COCK",
        "WA",
        "LEBEE",
        "TLE",
        "ROACH",
        "SP"
    }, "BEETLE");
    private Riddle.Riddles r9 = new Riddle.Riddles("This old one runs forever, but never moves at all. He has not lungs nor throat, but still a mighty roaring call. What is it?", new string[]
    {
        "WATER",
        "STR",
        "LI",
        "RI",
        "VER",
        "ON",
        "FALL",
        "EAM"
    }, "WATERFALL");
    /// <summary>
    /// Fragments can be as short as one letter: GU at index 2 plus M at index 6 gives the
    /// three-letter answer GUM.
    /// </summary>
    private Riddle.Riddles r10 = new Riddle.Riddles("I go in hard. I come out soft. You blow me hard. What am I?", new string[]
    {
        "WIND",
        "HARMO",
        "GU",
        "TRUM",
        "PIPE",
        "PET",
        "M",
        "NICA"
    }, "GUM");
    private Riddle.Riddles r11 = new Riddle.Riddles("It can be cracked, It can be made, It can be told, it can be played. What is it?", new string[]
    {
        "JO",
        "EG",
        "BRIC",
        "STO",
        "KWALL",
        "RY",
        "KES",
        "G"
    }, "JOKES");
    private Riddle.Riddles r12 = new Riddle.Riddles("Teddy bears are never hungry because they are always what?", new string[]
    {
        "HAI",
        "STUF",
        "CHU",
        "ADOR",
        "RY",
        "BBY",
        "FED",
        "ABLE"
    }, "STUFFED");
    private Riddle.Riddles r13 = new Riddle.Riddles("You may enter, but you may not come in, I have space, but no room, I have keys, but I open no lock. What am I?", new string[]
    {
        "MAIN",
        "THE",
        "HOU",
        "COMP",
        "ATRE",
        "DOOR",
        "SE",
        "UTER"
    }, "COMPUTER");
    private Riddle.Riddles r14 = new Riddle.Riddles("I travel all over the world, but always stay in my corner. What am I?", new string[]
    {
        "AIR",
        "WI",
        "BIR",
        "STA",
        "DS",
        "PLANE",
        "ND",
        "MP"
    }, "STAMP");
    private Riddle.Riddles r15 = new Riddle.Riddles("If you have me, you want to share me. If you share me, you haven't got me. What am I?", new string[]
    {
        "CAN",
        "MON",
        "FAM",
        "SEC",
        "EY",
        "DY",
        "RET",
        "ILY"
    }, "SECRET");
    private Riddle.Riddles r16 = new Riddle.Riddles("I am a kind of coat that can only be put on when wet, What am I ?", new string[]
    {
        "WAIST",
        "TOOTH",
        "PA",
        "UNDER",
        "WEAR",
        "INT",
        "BRUSH",
        "COAT"
    }, "PAINT");
    private Riddle.Riddles r17 = new Riddle.Riddles("They have not flesh, nor feathers, nor scales, nor bone. Yet they have fingers and thumbs of their own. What are they?", new string[]
    {
        "SKEL",
        "FI",
        "GLO",
        "LADY",
        "SH",
        "VES",
        "ETON",
        "FINGER"
    }, "GLOVES");
    /// <summary>
    /// The options need not be distinct: RS sits at both index 4 and index 6, and the constructor
    /// copies both, so these eight slots hold only seven different strings. The answer COLD comes
    /// from CO at index 3 plus LD at index 5.
    /// </summary>
    private Riddle.Riddles r18 = new Riddle.Riddles("What can you catch but you cannot throw?", new string[]
    {
        "HAI",
        "EA",
        "SK",
        "CO",
        "RS",
        "LD",
        "RS",
        "IN"
    }, "COLD");
    private Riddle.Riddles r19 = new Riddle.Riddles("I am not alive, but I grow; I don't have lungs, but I need air; I don't have a mouth, but water kills me. What am I?", new string[]
    {
        "PI",
        "OXY",
        "FR",
        "FI",
        "PE",
        "RE",
        "GEN",
        "OG"
    }, "FIRE");
    /// <summary>
    /// CANDLE is also the answer of r55, so slots 19 and 54 of rArray share one correct answer
    /// while having different questions and fragment sets.
    /// </summary>
    private Riddle.Riddles r20 = new Riddle.Riddles("I was carried into a dark room, and set on fire. I wept, and then my head was cut off. What am I?", new string[]
    {
        "CRIM",
        "CAN",
        "CHIC",
        "WI",
        "FE",
        "KEN",
        "DLE",
        "INAL"
    }, "CANDLE");
    private Riddle.Riddles r21 = new Riddle.Riddles("I pass before the sun, yet make no shadow. What am I?", new string[]
    {
        "CLO",
        "PEO",
        "WI",
        "ROC",
        "PLE",
        "UDS",
        "ND",
        "KET"
    }, "WIND");
    private Riddle.Riddles r22 = new Riddle.Riddles("What relation would your father's sister's sister-in-law be to you?", new string[]
    {
        "AU",
        "SIS",
        "DAUG",
        "MOT",
        "HER",
        "HTER",
        "TER",
        "NT"
    }, "MOTHER");
    private Riddle.Riddles r23 = new Riddle.Riddles("What is red and blue, and purple and green? No one can reach it, not even the queen?", new string[]
    {
        "PRI",
        "PEN",
        "RAI",
        "FL",
        "AG",
        "SM",
        "CIL",
        "NBOW"
    }, "RAINBOW");
    private Riddle.Riddles r24 = new Riddle.Riddles("I cover what's real, hide what is true, but sometimes bring out the courage in you. What am I?", new string[]
    {
        "MEDI",
        "FE",
        "MOV",
        "MAKE",
        "CINE",
        "UP",
        "AR",
        "IE"
    }, "MAKEUP");
    private Riddle.Riddles r25 = new Riddle.Riddles("Who makes it, has no need of it. Who buys it, has no use for it. Who uses it can neither see nor feel it.", new string[]
    {
        "MON",
        "CUST",
        "COF",
        "DRA",
        "OMER",
        "FIN",
        "WER",
        "EY"
    }, "COFFIN");
    private Riddle.Riddles r26 = new Riddle.Riddles("What always murmurs but never talks, Always runs but never walks, Has a bed but never sleeps, Has a mouth but never speaks", new string[]
    {
        "ANI",
        "MO",
        "RI",
        "HU",
        "VER",
        "MAL",
        "MAN",
        "NK"
    }, "RIVER");
    private Riddle.Riddles r27 = new Riddle.Riddles("What has a foot but no leg?", new string[]
    {
        "KI",
        "PRI",
        "RU",
        "PEN",
        "CIL",
        "LER",
        "NG",
        "NCE"
    }, "RULER");
    private Riddle.Riddles r28 = new Riddle.Riddles("The more you take, the more you leave behind. What am I?", new string[]
    {
        "WEA",
        "HEA",
        "SHO",
        "FOOT",
        "LTH",
        "STEPS",
        "WORK",
        "ES"
    }, "FOOTSTEPS");
    private Riddle.Riddles r29 = new Riddle.Riddles("I can bring tears to your eyes; resurrect the dead, make you smile, and reverse time. I form in an instant but I last a lifetime. What am I?", new string[]
    {
        "VIS",
        "FUT",
        "PRES",
        "MEM",
        "URE",
        "ION",
        "ENT",
        "ORY"
    }, "MEMORY");
    private Riddle.Riddles r30 = new Riddle.Riddles("Poor people have it. Rich people need it. If you eat it you die. what is it?", new string[]
    {
        "CYA",
        "POI",
        "NOT",
        "LAUG",
        "HTER",
        "NIDE",
        "SON",
        "HING"
    }, "NOTHING");
    private Riddle.Riddles r31 = new Riddle.Riddles("Which word in the dictionary is spelled incorrectly", new string[]
    {
        "WR",
        "DIS",
        "FAL",
        "INCOR",
        "HONEST",
        "RECTLY",
        "SE",
        "ONG"
    }, "INCORRECTLY");
    private Riddle.Riddles r32 = new Riddle.Riddles("Take of my skin, I wont cry but you will. What am I ?", new string[]
    {
        "PINE",
        "BAN",
        "ONI",
        "APP",
        "ANA",
        "ON",
        "APPLE",
        "LE"
    }, "ONION");
    /// <summary>
    /// CLOCK is also the answer of r61, and both entries build it from the same two fragments, CLO
    /// and CK. Here they sit at indexes 3 and 5; in r61 they sit at indexes 0 and 7.
    /// </summary>
    private Riddle.Riddles r33 = new Riddle.Riddles("If you look at the number on my face, you wont find 13 any place", new string[]
    {
        "BO",
        "DI",
        "CALCU",
        "CLO",
        "LATOR",
        "CK",
        "OK",
        "ARY"
    }, "CLOCK");
    private Riddle.Riddles r34 = new Riddle.Riddles("Remove me and scartch my head, what was red is black instead", new string[]
    {
        "STRAW",
        "TOM",
        "CHI",
        "MATCH",
        "LI",
        "STICK",
        "BERRY",
        "ATO"
    }, "MATCHSTICK");
    private Riddle.Riddles r35 = new Riddle.Riddles("What room can no one enter ?", new string[]
    {
        "BATH",
        "REST",
        "ELEV",
        "MUSH",
        "TUB",
        "ATOR",
        "ROOM",
        "LESS"
    }, "MUSHROOM");
    private Riddle.Riddles r36 = new Riddle.Riddles("I like to twirl my body,but keep my head up high. After I go in everything becomes tight", new string[]
    {
        "BO",
        "BE",
        "SCR",
        "RO",
        "LT",
        "EW",
        "PE",
        "RE"
    }, "SCREW");
    private Riddle.Riddles r37 = new Riddle.Riddles("I am gentle enough to soothe your skin,light enough to fly in the sky,strong enough to crack rocks.", new string[]
    {
        "BI",
        "WAT",
        "DRI",
        "WI",
        "ND",
        "ER",
        "LL",
        "RD"
    }, "WATER");
    private Riddle.Riddles r38 = new Riddle.Riddles("I can fly but have no wings.I can cry but have no eyes.Wherever I go,darkness follows me.", new string[]
    {
        "SHA",
        "HU",
        "CLO",
        "AIR",
        "PLANE",
        "UD",
        "DOW",
        "MAN"
    }, "CLOUD");
    private Riddle.Riddles r39 = new Riddle.Riddles("I can never be stolen from you.I am owned by everyone.Some have more,some have less.", new string[]
    {
        "MO",
        "GO",
        "DIA",
        "KNOW",
        "MOND",
        "LEDGE",
        "NEY",
        "LD"
    }, "KNOWLEDGE");
    private Riddle.Riddles r40 = new Riddle.Riddles("I turn everything around,but I cannot move.When you see me you see you.", new string[]
    {
        "VAL",
        "PIL",
        "REFLE",
        "MIR",
        "LOW",
        "ROR",
        "VE",
        "CTION"
    }, "MIRROR");
    private Riddle.Riddles r41 = new Riddle.Riddles("I am a mother from a family of eight, I spin around all day despite my weight. What am I ?", new string[]
    {
        "TENN",
        "EA",
        "HULA",
        "SAU",
        "ISBALL",
        "HOOP",
        "CER",
        "RTH"
    }, "EARTH");
    private Riddle.Riddles r42 = new Riddle.Riddles("I dance on one feet and knows only one shape,someone with a same name is very good with directions.", new string[]
    {
        "PEN",
        "PO",
        "FLAM",
        "COM",
        "LE",
        "CIL",
        "PASS",
        "INGO"
    }, "COMPASS");
    private Riddle.Riddles r43 = new Riddle.Riddles("When you take the whole from me, there is always some left", new string[]
    {
        "CA",
        "LEMON",
        "WHOLE",
        "CHOCO",
        "PIE",
        "SOME",
        "KE",
        "LATE"
    }, "WHOLESOME");
    private Riddle.Riddles r44 = new Riddle.Riddles("Some take me for granted, some treasure me like a gift.I last forever,unless you break me first. What am I", new string[]
    {
        "DIAM",
        "MON",
        "MARR",
        "HEAL",
        "EY",
        "ONDS",
        "TH",
        "IAGE"
    }, "MARRIAGE");
    private Riddle.Riddles r45 = new Riddle.Riddles("I start with an E , end with an E and have a letter in me", new string[]
    {
        "EXC",
        "EDUC",
        "ENVE",
        "EMER",
        "ATE",
        "LOPE",
        "GE",
        "USE"
    }, "ENVELOPE");
    private Riddle.Riddles r46 = new Riddle.Riddles("Soft hairy from door to door, I am the pet that always stays on the floor,What am I ? ", new string[]
    {
        "LABR",
        "DOO",
        "CAR",
        "TEDD",
        "YBEAR",
        "ADOR",
        "RMAT",
        "PET"
    }, "CARPET");
    private Riddle.Riddles r47 = new Riddle.Riddles("I go in dry, I come out wet.The longer I stay in,the stronger my surroundings get", new string[]
    {
        "TO",
        "HA",
        "TOOTH",
        "TEA",
        "BRUSH",
        "BAG",
        "WEL",
        "IR"
    }, "TEABAG");
    private Riddle.Riddles r48 = new Riddle.Riddles("I am full of holes, but still hold water. What am I ?", new string[]
    {
        "CLO",
        "SPO",
        "BUC",
        "CHE",
        "THES",
        "NGE",
        "KET",
        "ESE"
    }, "SPONGE");
    private Riddle.Riddles r49 = new Riddle.Riddles("You do not want me, when you dont have me, but when you have me you dont want to lose me", new string[]
    {
        "MON",
        "RELAT",
        "MARR",
        "LAW",
        "EY",
        "IONSHIP",
        "SUIT",
        "IAGE"
    }, "LAWSUIT");
    private Riddle.Riddles r50 = new Riddle.Riddles("If you lose me you may cause people around me to lose me too", new string[]
    {
        "WEA",
        "TEM",
        "HON",
        "GRAT",
        "ITUDE",
        "LTH",
        "PER",
        "ESTY"
    }, "TEMPER");
    /// <summary>
    /// ROOM at index 4 could follow DRAWING, LIVING or STUDY at indexes 0, 2 and 3, but only LIVING
    /// joined with ROOM equals the stored answer LIVINGROOM.
    /// </summary>
    private Riddle.Riddles r51 = new Riddle.Riddles("What room do ghosts avoid ?", new string[]
    {
        "DRAWING",
        "KIT",
        "LIVING",
        "STUDY",
        "ROOM",
        "CHEN",
        "BOARD",
        "HALL"
    }, "LIVINGROOM");
    private Riddle.Riddles r52 = new Riddle.Riddles("What was the largest island in the world before Greenland was discovered ?", new string[]
    {
        "ICE",
        "GREEN",
        "BOR",
        "MADAG",
        "NEO",
        "ASCAR",
        "LAND",
        "STAN"
    }, "GREENLAND");
    private Riddle.Riddles r53 = new Riddle.Riddles("What has many keys, but can't even open a single door ?", new string[]
    {
        "KEY",
        "BOARD",
        "BLOCK",
        "PIA",
        "NAME",
        "HOLE",
        "NO",
        "CHAIN"
    }, "PIANO");
    private Riddle.Riddles r54 = new Riddle.Riddles("What belongs to you, but other people use it more than you ?", new string[]
    {
        "NA",
        "SHI",
        "PA",
        "BRA",
        "RT",
        "IN",
        "ME",
        "NT"
    }, "NAME");
    private Riddle.Riddles r55 = new Riddle.Riddles("Tall I am young, Short I am old; while with life I glow, wind is my foe. What am I ?", new string[]
    {
        "HEI",
        "NA",
        "RA",
        "CAN",
        "GHT",
        "DLE",
        "ME",
        "IN"
    }, "CANDLE");
    private Riddle.Riddles r56 = new Riddle.Riddles("What can you hold in your right hand, but not in your left hand ?", new string[]
    {
        "BO",
        "PEN",
        "LEFT",
        "MOU",
        "HAND",
        "SE",
        "CIL",
        "OK"
    }, "LEFTHAND");
    private Riddle.Riddles r57 = new Riddle.Riddles("Many have heard me, but none has seen me, and I will not speak back until spoken to. What am I?", new string[]
    {
        "STO",
        "EC",
        "EAR",
        "MICRO",
        "DRUM",
        "PHONE",
        "HO",
        "RY"
    }, "ECHO");
    /// <summary>
    /// BOOKKEEPER joins BOOK at index 3 and KEEPER at index 4. The double K comes from the end of
    /// one fragment and the start of the next, not from a single option.
    /// </summary>
    private Riddle.Riddles r58 = new Riddle.Riddles("If it's information you seek,come and see me.I have 3 pairs of consecutive letters.", new string[]
    {
        "LIBR",
        "COMPU",
        "LEG",
        "BOOK",
        "KEEPER",
        "ANIAN",
        "TER",
        "GER"
    }, "BOOKKEEPER");
    private Riddle.Riddles r59 = new Riddle.Riddles("We're five little items of an everyday sort; you'll find us all in 'a tennis court'", new string[]
    {
        "TENNIS",
        "VOW",
        "RAC",
        "UMP",
        "ELS",
        "BALL",
        "NET",
        "KET"
    }, "VOWELS");
    private Riddle.Riddles r60 = new Riddle.Riddles("What is black and white and red all over ?", new string[]
    {
        "TELE",
        "PIC",
        "PHOTO",
        "NEWS",
        "GRAPH",
        "PAPER",
        "TURE",
        "VISION"
    }, "NEWSPAPER");
    private Riddle.Riddles r61 = new Riddle.Riddles("What has hands but can not clap ?", new string[]
    {
        "CLO",
        "CHIMP",
        "MOTOR",
        "MON",
        "ANZEE",
        "CYCLE",
        "KEY",
        "CK"
    }, "CLOCK");
    private Riddle.Riddles r62 = new Riddle.Riddles("What runs around the whole yard without moving ?", new string[]
    {
        "EAR",
        "FIE",
        "FEN",
        "HOU",
        "CE",
        "TH",
        "SE",
        "LD"
    }, "FENCE");
    private Riddle.Riddles r63 = new Riddle.Riddles("You can drop me from the tallest building and I'll be fine, but if you drop me in water I die. What am I ?", new string[]
    {
        "PAP",
        "WI",
        "BUC",
        "DU",
        "ND",
        "KET",
        "CK",
        "ER"
    }, "PAPER");
    private Riddle.Riddles r64 = new Riddle.Riddles("What has a head and a tail, but no body ?", new string[]
    {
        "CO",
        "SNA",
        "MOU",
        "IN",
        "KE",
        "CA",
        "SE",
        "T"
    }, "COIN");
    private Riddle.Riddles r65 = new Riddle.Riddles("Paul's height is six feet, he's an assistant at a butcher's shop, and wears size 9 shoes. What does he weigh ?", new string[]
    {
        "ME",
        "SHO",
        "HEI",
        "VEGE",
        "TABLES",
        "AT",
        "ES",
        "GHT"
    }, "MEAT");
    private Riddle.Riddles r66 = new Riddle.Riddles("What kind of tree can you carry in your hand ?", new string[]
    {
        "MANGO",
        "BAN",
        "PA",
        "EUCAL",
        "YPTUS",
        "LM",
        "YAN",
        "TREE"
    }, "PALM");
    /// <summary>
    /// DEAD at index 3 and END at index 4 give DEADEND, which, like every multi-word answer here,
    /// is stored as one word with no space.
    /// </summary>
    private Riddle.Riddles r67 = new Riddle.Riddles("Which part of a road do Ghost's love to travel the most ?", new string[]
    {
        "HIGH",
        "FO",
        "JUNC",
        "DEAD",
        "END",
        "TION",
        "RK",
        "WAY"
    }, "DEADEND");
    private Riddle.Riddles r68 = new Riddle.Riddles("What gets broken without being held ?", new string[]
    {
        "NA",
        "SEC",
        "TIM",
        "PRO",
        "RET",
        "ME",
        "MISE",
        "BER"
    }, "PROMISE");
    private Riddle.Riddles r69 = new Riddle.Riddles("He has married many women, but has never been married. Who is he ?", new string[]
    {
        "UNDER",
        "PRI",
        "ALTER",
        "GOLD",
        "DIGGER",
        "TAKER",
        "EST",
        "BOY"
    }, "PRIEST");
    private Riddle.Riddles r70 = new Riddle.Riddles("An ancient invention still used in parts of the world today that allows people to see through walls. What is it ?", new string[]
    {
        "WHE",
        "PAP",
        "WIN",
        "SPEC",
        "DOW",
        "EL",
        "TACLES",
        "ER"
    }, "WINDOW");
    /// <summary>
    /// All eight options here are whole words; the answer BLACKBELT joins BLACK at index 3 and BELT
    /// at index 5.
    /// </summary>
    private Riddle.Riddles r71 = new Riddle.Riddles("Santa is good at karate because of this", new string[]
    {
        "RED",
        "WHITE",
        "BIG",
        "BLACK",
        "BELLY",
        "BELT",
        "BEARD",
        "SHIRT"
    }, "BLACKBELT");
    /// <summary>
    /// TOOTH splits as TO at index 1 plus OTH at index 4.
    /// </summary>
    private Riddle.Riddles r72 = new Riddle.Riddles("I'm white, and used for cutting and grinding. When I'm damaged, I am usually removed or filled.", new string[]
    {
        "CHAIN",
        "TO",
        "SCI",
        "KN",
        "OTH",
        "SSORS",
        "IFE",
        "SAW"
    }, "TOOTH");
    private Riddle.Riddles r73 = new Riddle.Riddles("What stays where it is when it goes off ?", new string[]
    {
        "TIME",
        "RAILWAY",
        "ALARM",
        "HIGH",
        "CLOCK",
        "WAY",
        "TRACK",
        "BOMB"
    }, "ALARMCLOCK");
    private Riddle.Riddles r74 = new Riddle.Riddles("A vivid reality, a naked morality, a place where wishes come true", new string[]
    {
        "DR",
        "VIRTUAL",
        "TELE",
        "VIDEO",
        "VISION",
        "GAMES",
        "REALITY",
        "EAM"
    }, "DREAM");
    /// <summary>
    /// The last of the 75 fields, stored at rArray[74], the final slot of the fixed-length array.
    /// </summary>
    private Riddle.Riddles r75 = new Riddle.Riddles("What are moving left to right, right now ?", new string[]
    {
        "WI",
        "EY",
        "LET",
        "SENT",
        "TERS",
        "ENCE",
        "ND",
        "ES"
    }, "EYES");
    /// <summary>
    /// Unity calls this once per component when the object loads, before any Start. Code that reads
    /// rArray from Start or later therefore sees the filled array.
    /// </summary>
    private void Awake()
    {
        // Keeps only the first component: whichever Awake runs first claims instance, and every
        // later one takes the else branch.
        if (Riddle.instance == null)
        {
            Riddle.instance = this;
        }
        else
        {
            // Unity defers Destroy to the end of the current frame, so execution carries on past
            // this branch and the duplicate still fills its own rArray below.
            UnityEngine.Object.Destroy(base.gameObject);
        }
        // Slot i receives field r(i+1) for i from 0 to 74, and this order sets the index other
        // code sees, so reordering these lines moves riddles to other indexes. Riddles is a class,
        // so the array and the fields refer to the same objects, and a change made through one is
        // seen through the other.
        this.rArray[0] = this.r1;
        this.rArray[1] = this.r2;
        this.rArray[2] = this.r3;
        this.rArray[3] = this.r4;
        this.rArray[4] = this.r5;
        this.rArray[5] = this.r6;
        this.rArray[6] = this.r7;
        this.rArray[7] = this.r8;
        this.rArray[8] = this.r9;
        this.rArray[9] = this.r10;
        this.rArray[10] = this.r11;
        this.rArray[11] = this.r12;
        this.rArray[12] = this.r13;
        this.rArray[13] = this.r14;
        this.rArray[14] = this.r15;
        this.rArray[15] = this.r16;
        this.rArray[16] = this.r17;
        this.rArray[17] = this.r18;
        this.rArray[18] = this.r19;
        this.rArray[19] = this.r20;
        this.rArray[20] = this.r21;
        this.rArray[21] = this.r22;
        this.rArray[22] = this.r23;
        this.rArray[23] = this.r24;
        this.rArray[24] = this.r25;
        this.rArray[25] = this.r26;
        this.rArray[26] = this.r27;
        this.rArray[27] = this.r28;
        this.rArray[28] = this.r29;
        this.rArray[29] = this.r30;
        this.rArray[30] = this.r31;
        this.rArray[31] = this.r32;
        this.rArray[32] = this.r33;
        this.rArray[33] = this.r34;
        this.rArray[34] = this.r35;
        this.rArray[35] = this.r36;
        this.rArray[36] = this.r37;
        this.rArray[37] = this.r38;
        this.rArray[38] = this.r39;
        this.rArray[39] = this.r40;
        this.rArray[40] = this.r41;
        this.rArray[41] = this.r42;
        this.rArray[42] = this.r43;
        this.rArray[43] = this.r44;
        this.rArray[44] = this.r45;
        this.rArray[45] = this.r46;
        this.rArray[46] = this.r47;
        this.rArray[47] = this.r48;
        this.rArray[48] = this.r49;
        this.rArray[49] = this.r50;
        this.rArray[50] = this.r51;
        this.rArray[51] = this.r52;
        this.rArray[52] = this.r53;
        this.rArray[53] = this.r54;
        this.rArray[54] = this.r55;
        this.rArray[55] = this.r56;
        this.rArray[56] = this.r57;
        this.rArray[57] = this.r58;
        this.rArray[58] = this.r59;
        this.rArray[59] = this.r60;
        this.rArray[60] = this.r61;
        this.rArray[61] = this.r62;
        this.rArray[62] = this.r63;
        this.rArray[63] = this.r64;
        this.rArray[64] = this.r65;
        this.rArray[65] = this.r66;
        this.rArray[66] = this.r67;
        this.rArray[67] = this.r68;
        this.rArray[68] = this.r69;
        this.rArray[69] = this.r70;
        this.rArray[70] = this.r71;
        this.rArray[71] = this.r72;
        this.rArray[72] = this.r73;
        this.rArray[73] = this.r74;
        // Index 74 is the last valid slot; an assignment to rArray[75] would throw
        // IndexOutOfRangeException because the length is fixed at 75.
        this.rArray[74] = this.r75;
    }
    /// <summary>
    /// A plain data holder for one riddle, not a Unity component. Any caller can overwrite its
    /// three public fields after construction.
    /// </summary>
    public class Riddles
    {
        /// <summary>
        /// Needs a non-null a with at least eight elements: fewer throws IndexOutOfRangeException
        /// inside the loop, null throws NullReferenceException at a[0], and elements past index 7
        /// are ignored. q and c_ans are stored as given, null included.
        /// </summary>
        public Riddles(string q, string[] a, string c_ans)
        {
            this.question = q;
            // The bound 8 matches the length of options, which the field initializer creates
            // before this body runs. The loop copies element references into a separate array, so
            // later changes to the caller's array do not reach options.
            for (int i = 0; i < 8; i++)
            {
                this.options[i] = a[i];
            }
            // Stored as one string with no separators. In the shown entries it equals the plain
            // concatenation of two option strings, for example SHA plus DOW giving SHADOW.
            this.correctAns = c_ans;
        }

        /// <summary>
        /// The full question text exactly as passed in, with its punctuation and spacing kept as
        /// written.
        /// </summary>
        public string question;
        /// <summary>
        /// Starts as eight empty strings, so each Riddles always has exactly eight slots; the
        /// constructor then overwrites all of them.
        /// </summary>
        public string[] options = new string[]
        {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""
        };
        /// <summary>
        /// Nothing here checks it against options; consistency with the fragments depends entirely
        /// on the values each field initializer passes in.
        /// </summary>
        public string correctAns;
    }
}
