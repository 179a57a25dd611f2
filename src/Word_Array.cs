/*
 * Holds the word game's data in three string arrays filled in Awake: answers, hints and pillar
 * strings, lined up by index in topic groups of 15. For example, index 0 holds CATERPILLAR, the
 * hint "Produces Silk" and the pillar CAFTENRPIYLLVARQ. The static instance field gives other code
 * one shared copy. Start then scans the hints filled in by Awake to find the longest one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class Word_Array : MonoBehaviour {

	/// <summary>
	/// Labels the Inspector section for these arrays. Any values typed there are replaced when
	/// Awake assigns new arrays.
	/// </summary>
	[Header ("Words")]
	public string[] wordAnswerArray;
	/// <summary>
	/// Pillar entries are longer than their answers. CAFTENRPIYLLVARQ has 16 letters to the 11 of
	/// CATERPILLAR, whose letters appear in it in order, with F, N, Y, V and Q added.
	/// </summary>
	public string[] wordPillarArray;
	/// <summary>
	/// Some hints repeat, such as "Shade of purple" for both LAVENDER and AMETHYST and "Shade of
	/// blue" for INDIGO and TEAL, so a hint alone does not identify a word.
	/// </summary>
	public string[] hintsArray;
	/// <summary>
	/// It starts empty, so the first hint in Start always replaces it, since any length is at least
	/// 0.
	/// </summary>
	private string longestHint = string.Empty;
	/// <summary>
	/// This is set by the first copy to wake. Unity's overloaded == lets a later copy take over
	/// once that one is destroyed.
	/// </summary>
	public static Word_Array instance;


	/// <summary>
	/// In a loaded scene, Unity runs every Awake before any Start, so these arrays are filled
	/// before any Start in that scene reads them through instance.
	/// </summary>
	private void Awake ()
	{
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			// Destroy takes effect at the end of the frame, so this copy still fills its own
			// arrays below before it goes.
			Destroy (gameObject);
		}

		// The words form fifteen groups of fifteen in this topic order: animals, apps, body parts,
		// cities, colours, companies, countries, elements, fruits, instruments, professions,
		// sports, heroes, vegetables and video games. Word k of group t sits at 15 * t + k, so
		// ELEPHANT is at 2 and INSTAGRAM at 17. Words are upper case without spaces, as in
		// NEWDELHI. Adding or removing a word shifts every later index, so the hint and pillar
		// arrays must change at the same position.
		wordAnswerArray = new string[] {
			"CATERPILLAR", "CHIMPANZEE", "ELEPHANT", "REINDEER", "HEDGEHOG", "ANTEATER", "CHAMELEON", "SALAMANDER", "KINGFISHER", "IGUANA", "TOUCAN", "SALMON", "DOLPHIN", "OCTOPUS", "CROCODILE",

			"YOUTUBE", "INSTAGRAM", "WHATSAPP", "SNAPCHAT", "TWITTER", "FACEBOOK", "SPOTIFY", "SKYPE", "GOOGLEMAPS", "MESSENGER", "TRUECALLER", "NETFLIX", "TWITCH", "TUMBLR", "PINTEREST",

			"HAIR", "KIDNEY", "LIVER", "TOOTH", "BRAIN", "TONGUE", "INTESTINE", "LARYNX", "SPINE", "EARDRUM", "ARTERY", "EYELASH", "NERVE", "NOSE", "JAW",

			"NEWDELHI", "BANGKOK", "DUBAI", "SEOUL", "ISTANBUL", "BUDAPEST", "PRAGUE", "SHANGHAI", "BARCELONA", "AMSTERDAM", "VIENNA", "NAIROBI", "BANGALORE", "BRUSSELS", "MELBOURNE",

			"BEIGE", "CHERRY", "MAGENTA", "LAVENDER", "AMETHYST", "INDIGO", "TEAL", "EMERALD", "CHOCOLATE", "CHARCOAL", "EBONY", "IVORY", "MUSTARD", "SEPIA", "AMBER",

			"APPLE", "MICROSOFT", "NINTENDO", "STARBUCKS", "PAYPAL", "AMAZON", "TESLA", "TOYOTA", "QUALCOMM", "INFOSYS", "WALMART", "INTEL", "NVIDIA", "NESTLE", "SAMSUNG",

			"INDIA", "CROATIA", "UKRAINE", "NETHERLANDS", "THAILAND", "MEXICO", "CAMBODIA", "AFGHANISTAN", "ARGENTINA", "AZERBAIJAN", "ETHIOPIA", "PHILIPPINES", "SWITZERLAND", "PORTUGAL", "LUXEMBOURG",

			"CARBON", "HYDROGEN", "OXYGEN", "NITROGEN", "POTASSIUM", "ALUMINIUM", "MAGNESIUM", "KRYPTON", "PLUTONIUM", "FLUORINE", "MANGANESE", "PHOSPHORUS", "YTTRIUM", "RADIUM", "CHLORINE",

			"BANANA", "WATERMELON", "TOMATO", "GRAPEFRUIT", "PINEAPPLE", "STRAWBERRY", "ORANGE", "PEACH", "RASPBERRY", "KIWI", "LEMON", "APRICOT", "AVOCADO", "GUAVA", "PAPAYA",

			"GUITAR", "KEYBOARD", "PIANO", "VIOLIN", "DRUMS", "CELLO", "FLUTE", "SAXOPHONE", "HARMONIUM", "SITAR", "TABLA", "BANJO", "TRUMPET", "HARP", "XYLOPHONE",

			"ACTOR", "PHYSICIAN", "TEACHER", "LAWYER", "CHEF", "WRITER", "PAINTER", "MUSICIAN", "POLITICIAN", "JOURNALIST", "ARCHITECT", "COMEDIAN", "SCIENTIST", "ASTRONAUT", "DETECTIVE",

			"CRICKET", "FOOTBALL", "BASKETBALL", "BADMINTON", "TENNIS", "RUGBY", "BASEBALL", "VOLLEYBALL", "HOCKEY", "SQUASH", "WRESTLING", "FENCING", "BOXING", "ARCHERY", "BOWLING",

			"IRONMAN", "THOR", "BATMAN", "SPIDERMAN", "AQUAMAN", "WOLVERINE", "DEADPOOL", "WONDERWOMAN", "FLASH", "GOKU", "SUPERMAN", "DAREDEVIL", "GREENARROW", "BLACKWIDOW", "NIGHTWING",

			"SPINACH", "BROCCOLI", "CARROT", "KALE", "ONION", "POTATO", "LETTUCE", "CELERY", "ARTICHOKE", "CABBAGE", "ASPARAGUS", "CAULIFLOWER", "EGGPLANT", "SWEETCORN", "CAPSICUM",

			"UNCHARTED", "HALO", "MINECRAFT", "TETRIS", "PACMAN", "FORTNITE", "PORTAL", "OVERWATCH", "BIOSHOCK", "CONTRA", "DISHONORED", "CRYSIS", "WOLFENSTEIN", "BATTLEFIELD", "SPLATOON"
		};

		// Hints follow the same order and indices as wordAnswerArray. Index 2, "Largest brain of
		// any land mammal", goes with ELEPHANT, and index 33, "32", goes with TOOTH. Hints are
		// free text, so their lengths vary widely, which is what the scan in Start measures.
		hintsArray = new string[] {
			"Produces Silk", "Share 98% of the same DNA as Humans", "Largest brain of any land mammal", "Also known as Caribou", "Sonic", "Have no teeth", "Changes color", "Amphibian that looks like a lizard", "Bird Fish", "Mini Godzilla", "Orange beak", "Orange flesh", "Has its own individual whistle", "3 hearts and blue blood", "Biggest reptiles",

			"Video", "Photo", "Chat", "Ghost Face", "#", "Life Invader", "Music", "Video Chat", "Location", "Life Invader Chat", "Caller Identity", "More popular than cable TV", "Live Streaming", "Micro blogging", "Pins",

			"Blonde", "Filter Blood", "Secretes bile", "32", "75% of it is water", "Humans use it for speech", "Long continuos tube", "Voice box", "Vertebral column", "Hear", "Blood vessel", "Protects eye", "Bundle of fibres", "Breath", "Manipulate food",

			"India Gate", "Thailand", "Burj Khalifa", "South Korea", "Hagia Sophia", "Hungary", "Czech", "East coast of China", "Messi", "Netherlands", "Austria", "Kenya", "IT capital of India", "Belgium", "Australia",

			"Pale sandy", "Shade of Red", "Shade of Pink", "Shade of purple", "Shade of purple", "Shade of blue", "Shade of blue", "Shade of green", "Shade of brown", "Shade of grey", "Shade of black", "Shade of white", "Shade of yellow", "Reddish Brown", "Shade of orange",

			"1st 1 Trillion U.S company", "It's employees are called softies", "Video game company that started in 1889", "Coffee", "Operates online payments system", "A-Z", "Named after inventor/engineer of the same name", "Produces the top selling vehicle in the world", "Biggest mobile chipmaker", "Top Indian IT company", "Largest private employer in US", "Intelligence information", "GeForce", "Swiss transnational food and drink company", "Galaxy",

			"Worlds largest democracy", "Kings Landing is in this country", "Russia excluded , it is Europe's largest country", "Known for canals and tulip fields", "Elephants are associated with this country", "Chichen Itza", "Angkor Wat", "Herat", "Maradona", "Caspian Sea on east coast", "Addis Ababa", "Manila", "Birthplace of Red Cross", "Oldest country in Europe", "Worlds only Grand Duchy",

			"Atomic number 6", "Only element that can exist without neutrons", "Northern lights are caused by it's atoms", "Makes up 78% of volume of Earth's air", "K", "Most abundant metal found naturally", "In it's compound form, used as a laxative", "Superman", "Named after a dwarf planet", "It's negative ion is used in water and toothpaste", "Mn", "Also referred to as 'Devil's Element'", "Y", "Glow", "It's most common compound form is found in seawater",

			"Grows on plants that are officially herbs", "92% water", "A fruit that is considered as a vegetable", "Was named as the 'Forbidden Fruit'", "Hawaii produces 1/3 of it in the world", "It's seeds are on the outside", "King of citrus family", "Also a name of a character from Mario game", "Shade of red berries", "Also a name of a bird", "Hybrid between a sour orange and a citron", "Member of rose family and relative of peach", "Also called 'Alligator pear'", "Pink flesh", "Yellow-green skin and orange-pink flesh",

			"2nd most commonly played instrument", "Also known as organ in some countries", "Black and white keys", "Usually with 4 strings", "Playing it is one of the best exercise", "Small large violin", "Open tube", "Wood wind instrument", "Keyboard instrument similar to organ", "Commonly used in Indian classical music", "Consists of two separate hand drums", "Commonly used in folk and country music", "Donald", "Depicted along with angels", "Wodden bars stuck with a mallet",

			"Reel life", "Hippocrates", "Charles Xavier", "Speaks for people in court", "Gordon Ramsay", "Charles Dickens", "Pablo Piccaso", "John Lennon", "Abraham Lincoln", "News", "Construction", "Jim Carrey", "Albert Einstein", "Buzz Aldrin", "Sherlock Holmes",

			"Googly", "Pele", "Alley oop", "Shuttlecock", "Love", "Union", "Strike zone", "2 teams 6 players", "16 yard hit", "Played in a 4 walled court", "Gorilla position", "Sabre", "Uppercut", "Drawing", "Turkey",

			"Jarvis", "Mjolnir", "Dark Knight", "His parents worked for S.H.I.E.L.D", "Trident", "Also a name of an animal", "Red and black", "Amazon", "Faster than Superman", "Kakarot", "Kal-El", "Radar sense", "Master Marksman", "Born in the Soviet Union", "First Robin",

			"Popeye", "Green flowering head", "Whats up, Doc ?", "Leaf cabbage", "Develops root,bulb and green leaves", "Edible part is called tuber", "Usually used in salads and sandwiches", "Sounds similar to 'A form of payment'", "A flower bud that has not yet bloomed", "Leaf ball", "Has a stout stem", "White miniature tree", "Also known as aubergine", "Kernel", "Also known as bell pepper",

			"Developed by Naughty Dog", "Spartan", "Mojang", "Best selling video game", "Character inspired by pizza", "Battle Royale", "GLaDOS", "Tracer", "Rapture", "Konami's run and gun shooter", "Dunwall", "But can my PC run it?", "Blazkowicz", "CoD's rival", "Inkling"
		};

		// Pillar strings use the same indices again. Index 2, ELQEPVHSANETU, spells ELEPHANT in
		// order once five extra letters are skipped. Entries differ in length, from 7 letters for
		// HAIR's QHEAIYR to 16 for CATERPILLAR's.
		wordPillarArray = new string[]{
			"CAFTENRPIYLLVARQ", "CHBIMAPAFNZEME", "ELQEPVHSANETU", "REAINVDEXERZ", "HEADGFEHUOGV", "ANZTEEATFERD", "QCHMAMIELEMON", "SAELAGMANBDETRX", "KINEGFVISHSERV", "EIGVUAZNAW", "TOTUCKAENW", "SAVLMNOQND", "DOBLPEHIANH", "OCQTOEPUVSA", "CROYDCOEDWILVE",

			"TYOBUTXUBAE", "INQSTFAGURAZMI", "WHEAGTBSAPSP", "SNLAPWCHSATP", "ATVWIYTTGEYR", "FAXCEQBOGOKD", "SPWOTFIFRYU", "ASKDYPQET", "GODOGTLENMAHPSC", "MEWSSEDNGTEMRC", "TREUAECZALTLEGR", "NERTFGLUISX", "TWOITUCKHU", "TUNMBALIRX", "PITNTIERAESUT",

			"QHEAIYR", "KIQDNWERY", "ALIBVQEIR", "TEOAOTYHZ", "BRGAIKNT", "TOYNGFULEZ", "INFTERYSTZINKE", "LASRYXNCXH", "SPDINGET", "EAGRDIRMUMG", "ARFTEPRJYQ", "EYGELJASVHW", "ANEFRHVEL", "NIOFSMEZ", "JEAYWC",

			"NEYWDEGFLHYI", "BATNGMKLONK", "QDUTBVAJI", "SEPOUILQ", "ITSGTALNBSULP", "BUHDYAPGESRT", "PRLAGEUNEM", "SHQAWNGVHAYI", "BATRCZELIONMA", "AMESTAERGDAJM", "VITENMNAAY", "NAYIREOBGIL", "BATNGMALNORDE", "BREUKSLSETLSQ", "MEALBNOUMRNDE",

			"BEAIWGYE", "CHAERYRUY", "MAJGEANWTAC", "LAQVETNDYEFR", "AMIETGHYJSTF", "INFDVILGIOM", "TYEGAIL", "EMAEGRHALYD", "CHIOCBOLRATKEZ", "CHTARHCOSAKL", "EBTONKY", "AIVDOYRHY", "MUGSTRARBDZ", "SEFPIRAT", "AMDBENRW",

			"TAPWPLGE", "MITCRYOLSODFQT", "NIRNTYENMDKOZ", "STRARYBUOCKGSZ", "PAEYPGASLZ", "AMGADZOTNL", "TELSLSTAE", "CTOGYOMTSA", "ZQUAELCTOMNM", "INTFROPSGYXS", "WATLUMAERCT", "INWTGEPLG", "ANVYIFDIKAL", "NETSETHLAE", "SATMSLUPNIG",

			"INTDGIMA", "CRYOGATQIAW", "UEKRYAITNEM", "NEGTHZERPLAQNDLS", "THWAIKLAPNDF", "AMETXPISCOE", "CAYMTBOSDPILA", "AFTGHVANQISHTAKN", "ARYGEQNTFINJAZ", "AZQERFBATIJKANZ", "ETYHSIOGPIRA", "PHGILJIPEPIBNEPS", "RSWEISTZTERPLAXNCD", "PEOTRGTLUGQALZ", "LGUXBLEMBTOURQG",

			"CABRQBGOIN", "HEYDGRCOGAENZ", "NOXFYGTEMN", "NOIWTRSOGHEN", "POGTAESHSICUPM", "ALMUMINITUMS", "MANGTNELSIPUM", "KRGYPQTOVN", "PLEUJTOLNIAUM", "FLWUVORGINFED", "MATNGYANPESAE", "PHEOSHPHTOSRUZS", "ZYTRTRIEUMN", "RATDIEUDMA", "CHELOVRIPNEZ",

			"NABTANHANOA", "WABTEGRMWELJONM", "QTOYMAGTOT", "GRYAPREFLRUDITZ", "PITNEGAPLPLZE", "STPRAIWFBELRNRYZ", "ORTALNZGEQ", "PETAGCLHZ", "RATSPABEGRLRYE", "AKTIVWIL", "LQEMPOSNZ", "APERAIKCOGTE", "ARVPOHCZADMO", "GUEAPVQAZ", "ZPATPAGYAS",

			"AGUEITYARM", "KESYBTOAWRDZ", "PIRAONMOZ", "EVITOLHINX", "DRPUZMCSL", "ACEYLLIOS", "FLYUITLEM", "SAYXOQPFHOKNET", "HAERTMOGNILUME", "DSIWTAQRZ", "TAKBLTAL", "ABATNJOG", "TRDUMOPENTZ", "HATRAPT", "ZXYLEOFPHTONLE",

			"BACKTEOYR", "ALPHGYSIUCILAN", "TERACYHERY", "BLACWYKERQ", "ACHIEGFT", "WREAITGERY", "ARPAMINRTEBR", "AMUCSITCIYANG", "POYLIMTILCIOATN", "JOGURANATLILSTZ", "ARYCHOIYTEMCTZ", "ACOGMETDIZAN", "SCDIEPNTSISZT", "ASQTRTONAFUTZ", "DEATEGCTIXVJE",

			"CRSICGKEJTM", "AFOQOTZBATLIL", "BATSGKELTBATLZL", "BAFDMYINFTON", "TETNYNGIZS", "ARUEGYBTY", "BATSETBAKLILZ", "VOTLRLEGYBANLLU", "HOGCKTEXYV", "STQKUABSPH", "WRCEGSTPLIXNFG", "FETNCLINZG", "BOTXIANCGP", "ARTCHSEGRYB", "BOGWLPINQGK",

			"TIEROGNMABN", "ATHYOGRT", "SBAGTYMAGN", "ISPTIDGERZMACN", "TAQGUALMATNP", "WOGLVAERVINLE", "DEOGADTPOBOLI", "WOTNDGERAWOLMAPN", "SFLDAHSMH", "AGOBIKUG", "ASUTPEMRMIAPNT", "DATREMDEBVIYL", "AGRETENBARTROGW", "BLOCACKWITGDOBWG", "NIFGHUTWIGNLG",

			"ASPIGNABCHI", "SBROTCICOVLIG", "OCABRIROGTZ", "KIATLEM", "TONMIOBNP", "SPOGTABTOP", "LEBTITUMCEC", "CEBLETRYL", "FARTGICHYOKET", "CATBIBAMGET", "ASLPAMRAQGUMST", "DCABULAIFTLOPWEGR", "VEGIGPLBANRT", "SWEBETICOBRIN", "SCAHPSIMCUFM",

			"DUNTCHZARITEDY", "SHAILOE", "MINTECKRATFIT", "ATEBTRGIST", "SPABCIMATNX", "DFOGRTINIMTER", "UPOGRTYALW", "LOVETRWIATFCHR", "BITOBSHYOCLK", "COBNTZRAP", "DITSHEOGNOBRELD", "ACREYISITS", "SWOPLFEBNSTEBYINL", "ABAGTTBLEPFIXELOD", "SPILAGTOBONM"
		};
	}

	/// <summary>
	/// Finds the longest hint. The &gt;= comparison means that on ties the last one wins; an empty
	/// array leaves longestHint empty.
	/// </summary>
	private void Start ()
	{
		// Awake has already replaced hintsArray when Start runs, so this scan sees the built-in
		// hints rather than Inspector values.
		for (int i = 0; i < hintsArray.Length; i++) {
			// Entries must be non-null, because .Length is read on each one.
			if (hintsArray [i].Length >= longestHint.Length) {
				// Worked example over the first three hints: their lengths of 13, 35 and 32 make
				// longestHint "Produces Silk", then the 35-character DNA hint, which the
				// 32-character hint does not replace.
				longestHint = hintsArray [i];
			}
		}
	}
}
