/*
 * Holds the clue-and-answer pairs for the jumbled-words game. Field initializers build a hundred
 * Words objects, and Awake copies them one by one into w_Array, so the array is fully populated
 * only after Awake has run. Awake also publishes the first instance through the static instance
 * field and destroys the GameObject of any later one. Other scripts can therefore reach the list
 * as JumbledWords.instance.w_Array. Each entry pairs a clue string with an uppercase answer.
 */
using UnityEngine;

/// <summary>
/// Unity calls Awake only on a component attached to an active GameObject, so w_Array and instance
/// stay unset until such a component is loaded in a scene.
/// </summary>
public class JumbledWords : MonoBehaviour
{
    /// <summary>
    /// Plain holder for one puzzle: question is the clue text and word is the answer. It is nested,
    /// so outside code names it JumbledWords.Words.
    /// </summary>
    public class Words
    {
        /// <summary>
        /// Clue text is stored exactly as given, including trailing punctuation and stray spaces,
        /// such as the trailing space at the end of the w14, w58 and w67 clues.
        /// </summary>
        public string question;
        /// <summary>
        /// The answer is in uppercase letters with spaces and punctuation removed, so multi-word
        /// answers run together, as in "MACHUPICCHU". Lengths range from 5 letters ("KOALA",
        /// "RUPEE") up to 13 ("ARCHAEOLOGIST").
        /// </summary>
        public string word;
        /// <summary>
        /// Stores both strings as given, with no null check or case conversion, so callers must
        /// pass the answer already uppercased.
        /// </summary>
        public Words(string q, string w)
        {
            question = q;
            word = w;
        }
    }

    /// <summary>
    /// The array is fixed at 100 slots to match the hundred w fields, and index i holds entry
    /// w(i+1): w_Array[0] is w1 and w_Array[99] is w100. Every slot is null until Awake runs. The
    /// main menu tallies this game's progress over keys jumbleScore0 to jumbleScore99 and prints it
    /// out of 100, so changing the number of entries here leaves that tally out of step.
    /// </summary>
    public Words[] w_Array = new Words[100];
    /// <summary>
    /// Each w field is built by an instance field initializer, which runs when the component is
    /// constructed and before Awake, so all hundred are non-null by the time Awake copies them. The
    /// individual fields are not read anywhere else in this class, so w_Array is the only way they
    /// reach other code.
    /// </summary>
    Words w1 = new Words("This crustaceans heart is located in its head", "SHRIMP");
    Words w2 = new Words("Something you tell everybody to tell nobody", "SECRET");
    Words w3 = new Words("The metal part of a belt is known as :", "BUCKLE");
    Words w4 = new Words("The name of Elon Musks space company is", "SPACEX");
    Words w5 = new Words("A fruit which is also known as a vegetable", "TOMATO");
    /// <summary>
    /// Multi-word answers drop their space, so this one is eleven letters long.
    /// </summary>
    Words w6 = new Words("Which is the smallest country in the world ?", "VATICANCITY");
    Words w7 = new Words("A country which is also a continent and an island", "AUSTRALIA");
    Words w8 = new Words("It is related to Dinosaurs", "ALLIGATOR");
    Words w9 = new Words("Who played the lead male role in The Matrix", "KEANUREEVES");
    Words w10 = new Words("Name the famous amphitheatre in Rome", "COLOSSEUM");
    Words w11 = new Words("Name of a Swiss luxury watch company", "ROLEX");
    Words w12 = new Words("First thing you sit on when you wake up", "TOILET");
    Words w13 = new Words("One who studies ancient societies", "ARCHAEOLOGIST");
    Words w14 = new Words("Its horn is made out of the same protein as that of human hair ", "RHINOCEROS");
    Words w15 = new Words("This bird lays the largest egg", "OSTRICH");
    Words w16 = new Words("Name the black panther from THE JUNGLE BOOK", "BAGHEERA");
    Words w17 = new Words("Name the famous drug lord from Colombia", "PABLOESCOBAR");
    Words w18 = new Words("River Horse", "HIPPOPOTAMUS");
    Words w19 = new Words("The largest monkey", "MANDRILL");
    Words w20 = new Words("One who is not sure about God's existence", "AGNOSTIC");
    Words w21 = new Words("Fastest animal on land", "CHEETAH");
    Words w22 = new Words("What are the 2 holes in the nose called", "NOSTRILS");
    Words w23 = new Words("The most successful investor in the world", "WARRENBUFFETT");
    Words w24 = new Words("An assembly of owls is referred to as a :", "PARLIAMENT");
    Words w25 = new Words("The famous monument a husband made for his wife", "TAJMAHAL");
    Words w26 = new Words("A person who studies the influence of heavenly bodies on human beings", "ASTROLOGER");
    Words w27 = new Words("The largest messaging app in the world", "WHATSAPP");
    Words w28 = new Words("Name the seventh planet from the sun", "URANUS");
    Words w29 = new Words("The study of sound is called", "ACOUSTICS");
    Words w30 = new Words("The science and study of skin is called ?", "DERMATOLOGY");
    Words w31 = new Words("Who wrote the HARRY POTTER books ?", "JKROWLING");
    Words w32 = new Words("This animal has fingerprints indistinguishable from humans", "KOALA");
    Words w33 = new Words("The fastest man in the world", "USAINBOLT");
    Words w34 = new Words("A device used to print on a paper", "PRINTER");
    Words w35 = new Words("The language of 0 and 1, a computer understands", "BINARY");
    Words w36 = new Words("Name of the city known as the 'THE BIG APPLE", "NEWYORK");
    Words w37 = new Words("An instrument used by anyone to draw a circle", "COMPASS");
    Words w38 = new Words("The company known to make mobiles and military weapons", "SAMSUNG");
    Words w39 = new Words("A famous tennis tournament played in ENGLAND", "WIMBLEDON");
    Words w40 = new Words("A famous sailor who loved eating spinach", "POPEYE");
    Words w41 = new Words("Famous digital monsters which can be caught using balls", "POKEMON");
    Words w42 = new Words("Y is the symbol for which element", "YTTRIUM");
    Words w43 = new Words("Where is John Snow from in Game of Thrones", "WINTERFELL");
    Words w44 = new Words("A device used for looking less alone in a public place by yourself", "CELLPHONE");
    Words w45 = new Words("The best time to do everything you had planned", "TOMORROW");
    Words w46 = new Words("A famous tower in Paris", "EIFFELTOWER");
    Words w47 = new Words("Mythical creature with the head of a human and the body of a lion", "SPHINX");
    Words w48 = new Words("The name for a two-humped camel", "BACTRIAN");
    Words w49 = new Words("The director of the movie E.T.", "SPIELBERG");
    Words w50 = new Words("The study of books is called", "BIBLIOLOGY");
    Words w51 = new Words("In the movie The Dark Knight who plays The Joker", "HEATHLEDGER");
    Words w52 = new Words("K is the symbol for which element", "POTASSIUM");
    Words w53 = new Words("The famous Incan citadel that is located in Peru", "MACHUPICCHU");
    Words w54 = new Words("Bali is located in this country", "INDONESIA");
    Words w55 = new Words("This Italian astronomer developed the telescope", "GALILEO");
    Words w56 = new Words("This country features a maple leaf on its flag", "CANADA");
    Words w57 = new Words("Currency of India, Pakistan and few other Asian countries", "RUPEE");
    Words w58 = new Words("The chemical element that Diamond is made up of ", "CARBON");
    Words w59 = new Words("Capital of Turkey", "ANKARA");
    Words w60 = new Words("This pre-historic monument is located in England", "STONEHENGE");
    Words w61 = new Words("The planet that Superman was born on", "KRYPTON");
    Words w62 = new Words("Greek God of the Sea", "POSEIDON");
    Words w63 = new Words("In Hindu mythology what is the name of the Monkey God", "HANUMAN");
    Words w64 = new Words("Official langauge of Brazil", "PORTUGUESE");
    Words w65 = new Words("Youngest of Ned Stark’s children in The Game of Thrones", "RICKON");
    Words w66 = new Words("One eyed giant", "CYCLOPS");
    Words w67 = new Words("Name of Daenerys' dragon in GoT ", "VISERION");
    Words w68 = new Words("Jaime Lannister is also known as The", "KINGSLAYER");
    Words w69 = new Words("The resistance that one surface or object encounters when moving over another", "FRICTION");
    Words w70 = new Words("Most popular Gorgon in Greek mythology", "MEDUSA");
    Words w71 = new Words("Name of Thor's third movie", "RAGNAROK");
    Words w72 = new Words("In ancient Rome,a man trained to fight against other men or wild animals in an arena.", "GLADIATOR");
    Words w73 = new Words("Famous fire-flying type Pokemon", "CHARIZARD");
    Words w74 = new Words("Person able to write well with both hands", "AMBIDEXTROUS");
    Words w75 = new Words("Who said this memorable line: 'You know nothing, Jon Snow.'", "YGRITTE");
    Words w76 = new Words("The act of leaving one's own country to settle permanently in another", "EMIGRATION");
    Words w77 = new Words("The mutant with the ability to shapeshift into anyone", "MYSTIQUE");
    Words w78 = new Words("Writer famous for Romeo and Juliet", "SHAKESPEARE");
    Words w79 = new Words("Name of the Spider-man movie featuring the villian Vulture", "HOMECOMING");
    Words w80 = new Words("Jaime Lannister is also known as The", "KINGSLAYER");
    Words w81 = new Words("Buenos Aires is the capital of this country", "ARGENTINA");
    Words w82 = new Words("Serpentine Chinese dragon-like water Pokémon", "GYARADOS");
    Words w83 = new Words("Capital of North Korea", "PYONGYANG");
    Words w84 = new Words("The B.J.Blazkowicz is the protagonist of which video game series", "WOLFENSTEIN");
    Words w85 = new Words("Capital of Nepal", "KATHMANDU");
    Words w86 = new Words("Manila is the capital of this country", "PHILIPPINES");
    Words w87 = new Words("Legendary ice-flying Pokemon", "ARTICUNO");
    Words w88 = new Words("Ctrl, Shift and Alt are called .......... keys", "MODIFIER");
    Words w89 = new Words("Mutant who possesses 3 retractable claws in each hand", "WOLVERINE");
    Words w90 = new Words("In the GoT, the deadly disease that causes the surface of the skin to harden and calcify", "GREYSCALE");
    Words w91 = new Words("Capital of Denmark", "COPENHAGEN");
    Words w92 = new Words("Superman primarily protects this city", "METROPOLIS");
    Words w93 = new Words("Biological sonar used by several kinds of animals", "ECHOLOCATION");
    Words w94 = new Words("Sam Fisher is the protagonist of which video game series", "SPLINTERCELL");
    Words w95 = new Words("Someone who shakes your hand beforw an election and your confidence after it", "POLITICIAN");
    Words w96 = new Words("Pink round-shaped Pokemon that sings a soothing lullaby", "JIGGLYPUFF");
    Words w97 = new Words("Caracas is the capital of this country", "VENEZUELA");
    Words w98 = new Words("A dinosaur that studies and groups words with similar meaning", "THESAURUS");
    Words w99 = new Words("Mutant with the power of teleportation", "NIGHTCRAWLER");
    Words w100 = new Words("An insect that makes you like flies better", "MOSQUITO");

    /// <summary>
    /// Set to the first component whose Awake runs. It stays null until then, so reading
    /// JumbledWords.instance.w_Array before any Awake throws a NullReferenceException.
    /// </summary>
    public static JumbledWords instance = null;

    private void Awake() //monobehaviour functon which gets executed before the start function
    {
        // The first instance to wake becomes the shared one.
        if(instance == null)
        {
            instance = this;
        }

        else
        {
            // A later duplicate removes its whole GameObject, not just this component. Destroy is
            // deferred until the end of the current frame, so execution continues below and the
            // duplicate still fills its own array before it goes away.
            Destroy(gameObject);
        }

        // Copies the field-initialised entries in declaration order, and the array order, not the
        // field names, is what index-based readers see.
        w_Array[0] = w1;
        w_Array[1] = w2;
        w_Array[2] = w3;
        w_Array[3] = w4;
        w_Array[4] = w5;
        w_Array[5] = w6;
        w_Array[6] = w7;
        w_Array[7] = w8;
        w_Array[8] = w9;
        w_Array[9] = w10;
        w_Array[10] = w11;
        w_Array[11] = w12;
        w_Array[12] = w13;
        w_Array[13] = w14;
        w_Array[14] = w15;
        w_Array[15] = w16;
        w_Array[16] = w17;
        w_Array[17] = w18;
        w_Array[18] = w19;
        w_Array[19] = w20;
        w_Array[20] = w21;
        w_Array[21] = w22;
        w_Array[22] = w23;
        w_Array[23] = w24;
        w_Array[24] = w25;
        w_Array[25] = w26;
        w_Array[26] = w27;
        w_Array[27] = w28;
        w_Array[28] = w29;
        w_Array[29] = w30;
        w_Array[30] = w31;
        w_Array[31] = w32;
        w_Array[32] = w33;
        w_Array[33] = w34;
        w_Array[34] = w35;
        w_Array[35] = w36;
        w_Array[36] = w37;
        w_Array[37] = w38;
        w_Array[38] = w39;
        w_Array[39] = w40;
        w_Array[40] = w41;
        w_Array[41] = w42;
        w_Array[42] = w43;
        w_Array[43] = w44;
        w_Array[44] = w45;
        w_Array[45] = w46;
        w_Array[46] = w47;
        w_Array[47] = w48;
        w_Array[48] = w49;
        w_Array[49] = w50;
        w_Array[50] = w51;
        w_Array[51] = w52;
        w_Array[52] = w53;
        w_Array[53] = w54;
        w_Array[54] = w55;
        w_Array[55] = w56;
        w_Array[56] = w57;
        w_Array[57] = w58;
        w_Array[58] = w59;
        w_Array[59] = w60;
        w_Array[60] = w61;
        w_Array[61] = w62;
        w_Array[62] = w63;
        w_Array[63] = w64;
        w_Array[64] = w65;
        w_Array[65] = w66;
        w_Array[66] = w67;
        w_Array[67] = w68;
        w_Array[68] = w69;
        w_Array[69] = w70;
        w_Array[70] = w71;
        w_Array[71] = w72;
        w_Array[72] = w73;
        w_Array[73] = w74;
        w_Array[74] = w75;
        w_Array[75] = w76;
        w_Array[76] = w77;
        w_Array[77] = w78;
        w_Array[78] = w79;
        w_Array[79] = w80;
        w_Array[80] = w81;
        w_Array[81] = w82;
        w_Array[82] = w83;
        w_Array[83] = w84;
        w_Array[84] = w85;
        w_Array[85] = w86;
        w_Array[86] = w87;
        w_Array[87] = w88;
        w_Array[88] = w89;
        w_Array[89] = w90;
        w_Array[90] = w91;
        w_Array[91] = w92;
        w_Array[92] = w93;
        w_Array[93] = w94;
        w_Array[94] = w95;
        w_Array[95] = w96;
        w_Array[96] = w97;
        w_Array[97] = w98;
        w_Array[98] = w99;
        // This is the last slot: with 100 elements the highest valid index is 99, so a further
        // entry needs a larger array before it can be assigned.
        w_Array[99] = w100;
    }

}
