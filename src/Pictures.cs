/*
 * Holds the fixed list of picture answers that the picture quiz reads by index through the static
 * instance. Awake keeps the first instance as the shared one and fills all 100 slots of pic_Array,
 * each with an answer string and two flags. An entry's index is its identity elsewhere: the quiz
 * pairs it with the sprite at the same index and saves progress under picScore plus that index.
 * Entries must therefore keep their order, and the array must keep its length of 100.
 */
using UnityEngine;

public class Pictures : MonoBehaviour {
    /// <summary>
    /// Set by the first Awake, and it must be set before any reader starts, such as the quiz
    /// manager's Start.
    /// </summary>
    public static Pictures instance = null;
    /// <summary>
    /// Its Length sets how many pictures the quiz cycles through before wrapping, and how many
    /// picScore keys must all be 1 before the mode counts as completed.
    /// </summary>
    public PictureWord[] pic_Array = new PictureWord[100];
    /// <summary>
    /// One quiz entry: the answer and the two flags given to the constructor, stored unchanged.
    /// </summary>
    public class PictureWord
    {
        /// <summary>
        /// At most 14 characters, because the quiz fills exactly 14 tiles and longer answers would
        /// have letters with no tile; the longest here, ASSASSINSCREED and CHARLIECHAPLIN, are
        /// exactly 14.
        /// </summary>
        public string answer;
        public bool isOneWord;
        public bool isLandScape;
        public PictureWord(string ans, bool ow,bool l)
        {
            answer = ans;
            isOneWord = ow;
            isLandScape = l;
        }
    }
    /// <summary>
    /// If an instance already exists, this object is destroyed, but its own table is still filled
    /// in this call because Destroy only takes effect later in the frame. Only the first instance's
    /// array is read through instance.
    /// </summary>
    void Awake()
    {
        //Check if instance already exists
        if (instance == null)

            //if not, set instance to this
            instance = this;

        //If instance already exists and it's not this:
        else
            //Then destroy this.
            Destroy(this.gameObject);

        // Indices 0 to 66 pass true as the third argument, which is stored in isLandScape. Each
        // answer must match sprite i in the quiz's image array, so inserting an entry would shift
        // every later picture and the saved picScore that each index refers to.
        pic_Array[0] = new PictureWord("RHINOCEROS",true,true);
        pic_Array[1] = new PictureWord("SANTORINI",true,true);
        pic_Array[2] = new PictureWord("SQUIRREL",true,true);
        pic_Array[3] = new PictureWord("TURKEY",true,true);
        pic_Array[4] = new PictureWord("AUSTRIA",true,true);
        pic_Array[5] = new PictureWord("HORNBILL",true,true);
        pic_Array[6] = new PictureWord("ARGENTINA",true,true);
        pic_Array[7] = new PictureWord("FLORENCE",true,true);
        pic_Array[8] = new PictureWord("ISRAEL",true,true);
        pic_Array[9] = new PictureWord("REDPANDA",true,true);
        pic_Array[10] = new PictureWord("AFGHANISTAN",true,true);
        pic_Array[11] = new PictureWord("LAMBORGHINI",true,true);
        pic_Array[12] = new PictureWord("COLOMBIA",true,true);
        pic_Array[13] = new PictureWord("ORANGUTAN",true,true);
        pic_Array[14] = new PictureWord("GREECE",true,true);
        pic_Array[15] = new PictureWord("KENYA",true,true);
        pic_Array[16] = new PictureWord("SANFRANCISCO",false,true);
        pic_Array[17] = new PictureWord("NEWZEALAND",false,true);
        pic_Array[18] = new PictureWord("NORWAY",true,true);
        pic_Array[19] = new PictureWord("VENICE",true,true);
        pic_Array[20] = new PictureWord("BALDEAGLE",true,true);
        pic_Array[21] = new PictureWord("NORTHKOREA",false,true);
        pic_Array[22] = new PictureWord("CLOWNFISH",true,true);
        pic_Array[23] = new PictureWord("DAISY",true,true);
        pic_Array[24] = new PictureWord("INDIA",true,true);
        pic_Array[25] = new PictureWord("FLAMINGO",true,true);
        pic_Array[26] = new PictureWord("PEACH",true,true);
        pic_Array[27] = new PictureWord("LOUVRE",true,true);
        pic_Array[28] = new PictureWord("GUINEAPIG",false,true);
        pic_Array[29] = new PictureWord("HEDGEHOG",true,true);
        pic_Array[30] = new PictureWord("EGYPT",true,true);
        pic_Array[31] = new PictureWord("IGUANA",true,true);
        pic_Array[32] = new PictureWord("IRELAND",true,true);
        pic_Array[33] = new PictureWord("KILLERWHALE",false,true);
        pic_Array[34] = new PictureWord("KINGFISHER",true,true);
        pic_Array[35] = new PictureWord("BHUTAN",true,true);
        pic_Array[36] = new PictureWord("MOOSE",true,true);
        pic_Array[37] = new PictureWord("CROATIA",true,true);
        pic_Array[38] = new PictureWord("BENTLEY",true,true);
        pic_Array[39] = new PictureWord("JAMAICA",true,true);
        pic_Array[40] = new PictureWord("SINGAPORE",true,true);
        pic_Array[41] = new PictureWord("LONDON",true,true);
        pic_Array[42] = new PictureWord("FERRARI",true,true);
        pic_Array[43] = new PictureWord("COLOSSEUM",true,true);
        pic_Array[44] = new PictureWord("KUWAIT",true,true);
        pic_Array[45] = new PictureWord("STONEHENGE",true,true);
        pic_Array[46] = new PictureWord("DRAGONFRUIT",false,true);
        pic_Array[47] = new PictureWord("MOUNTRUSHMORE",false,true);
        pic_Array[48] = new PictureWord("SNAPCHAT",true,true);
        pic_Array[49] = new PictureWord("AVOCADO",true,true);
        pic_Array[50] = new PictureWord("TAJMAHAL",false,true);
        pic_Array[51] = new PictureWord("SPHINX",true,true);
        pic_Array[52] = new PictureWord("DAFFODIL",true,true);
        pic_Array[53] = new PictureWord("SYDNEY",true,true);
        pic_Array[54] = new PictureWord("BOUGAINVILLEA",true,true);
        pic_Array[55] = new PictureWord("HYUNDAI",true,true);
        pic_Array[56] = new PictureWord("MERCEDESBENZ",false,true);
        pic_Array[57] = new PictureWord("STARBUCKS",true,true);
        pic_Array[58] = new PictureWord("NOTREDAME",false,true);
        pic_Array[59] = new PictureWord("RASPBERRY",true,true);
        pic_Array[60] = new PictureWord("JORDAN",true,true);
        pic_Array[61] = new PictureWord("PYRAMID",true,true);
        pic_Array[62] = new PictureWord("AUDIOTECHNICA",false,true);
        pic_Array[63] = new PictureWord("JERUSALEM",true,true);
        pic_Array[64] = new PictureWord("PORTUGAL",true,true);
        pic_Array[65] = new PictureWord("PUFFIN",true,true);
        pic_Array[66] = new PictureWord("BISON",false,true);

        // From here to the end the third argument is false.
        pic_Array[67] = new PictureWord("SHANGHAI",true,false);
        pic_Array[68] = new PictureWord("SOCRATES",true,false);
        pic_Array[69] = new PictureWord("SUNFLOWER",true,false);
        pic_Array[70] = new PictureWord("TESLA",true,false);
        pic_Array[71] = new PictureWord("TUTANKHAMUN",true,false);
        pic_Array[72] = new PictureWord("WOLFENSTEIN",true,false);
        pic_Array[73] = new PictureWord("PORTAL",true,false);
        pic_Array[74] = new PictureWord("NEPAL",true,false);
        pic_Array[75] = new PictureWord("BORDERLANDS",true,false);
        pic_Array[76] = new PictureWord("ISAACNEWTON",true,false);
        pic_Array[77] = new PictureWord("VOLKSWAGEN",false,false);
        pic_Array[78] = new PictureWord("CHARLESDARWIN",true,false);
        pic_Array[79] = new PictureWord("COUGAR",false,false);
        pic_Array[80] = new PictureWord("ASSASSINSCREED",true,false);
        pic_Array[81] = new PictureWord("HIPPOCRATES",false,false);
        pic_Array[82] = new PictureWord("HUMMINGBIRD",true,false);
        pic_Array[83] = new PictureWord("QUAKE",true,false);
        pic_Array[84] = new PictureWord("HALFLIFE",true,false);
        pic_Array[85] = new PictureWord("JULIUSCAESAR",false,false);
        pic_Array[86] = new PictureWord("LYNX",false,false);
        pic_Array[87] = new PictureWord("MACAQUE",true,false);
        pic_Array[88] = new PictureWord("MORTALKOMBAT",true,false);
        pic_Array[89] = new PictureWord("CHARLIECHAPLIN",false,false);
        pic_Array[90] = new PictureWord("OVERWATCH",false,false);
        pic_Array[91] = new PictureWord("GUAVA",true,false);
        pic_Array[92] = new PictureWord("RUSSIA",true,false);
        pic_Array[93] = new PictureWord("EIFFELTOWER",true,false);
        pic_Array[94] = new PictureWord("CLOVER",false,false);
        pic_Array[95] = new PictureWord("BUDDHA",true,false);
        pic_Array[96] = new PictureWord("PYTHAGORAS",true,false);
        pic_Array[97] = new PictureWord("LEONARDO",true,false);
        pic_Array[98] = new PictureWord("SERIOUSSAM",true,false);
        // Fills index 99, the last of the 100 slots, so no entry is left null.
        pic_Array[99] = new PictureWord("DESTINY",false,false);
    }
}
