/*
 * Builds a fixed bank of 220 multiple-choice questions in memory and makes it reachable through
 * one shared component. When Unity wakes the component, Awake first settles which instance is the
 * shared one, then creates every Questions object from literal text and stores them in qArray in
 * numeric order, so question number n lands at index n - 1. Each Questions holds a prompt, its own
 * four-slot copy of the options, and the correct option written out again as text rather than as a
 * position. Until Awake has run, the static instance is null and every slot of qArray is null.
 */
using UnityEngine;

/// <summary>
/// Because this derives from MonoBehaviour, it lives as a component on a GameObject and Unity calls
/// Awake on it. The question data exists only once that object has been loaded and woken, not when
/// the class is first referenced.
/// </summary>
public class Quiz_Questions : MonoBehaviour
{
    /// <summary>
    /// Shared handle claimed by the first component of this type to reach Awake. A second component
    /// waking later does not overwrite it, so code that reads it keeps getting the first one. It is
    /// static, so it belongs to the class rather than to any one GameObject.
    /// </summary>
    public static Quiz_Questions instance = null;

    /// <summary>
    /// Fixed store of 220 slots, created full of nulls when the component is constructed and filled
    /// only by Awake. Question number n goes in slot n - 1, so q1 is at 0 and q220 at 219. The
    /// length comes from this initializer alone: writing to index 220 or above throws
    /// IndexOutOfRangeException, so adding a question means raising this size as well as adding its
    /// assignment.
    /// </summary>
    public Questions[] qArray = new Questions[220];

    /// <summary>
    /// One multiple-choice item made only of strings, with the constructor as its single method. It
    /// is nested and public, so outside code names it Quiz_Questions.Questions. It has no helper
    /// for checking a pick; the only link between the options and the right one is that correctAns
    /// holds the same text as one of them.
    /// </summary>
    public class Questions
    {
        /// <summary>
        /// Prompt text, kept exactly as passed in. Many prompts here end with a space before the
        /// question mark, and that spacing is stored unchanged.
        /// </summary>
        public string question;
        /// <summary>
        /// Correct answer held as text, not as an index into answers. Because of this, changing the
        /// order of the four options in a literal does not change which one is correct, but
        /// rewording an option means changing this string identically, down to spaces and letter
        /// case, or the two stop being equal.
        /// </summary>
        public string correctAns;
        /// <summary>
        /// Each object gets a new four-slot array from this initializer, and the constructor fills
        /// it element by element, so the array a caller passes is never shared with the object. The
        /// length is always four here; it is not taken from the argument.
        /// </summary>
        public string[] answers = new string[4];

        /// <summary>
        /// q is the prompt, a the options and c_ans the correct option text. Nothing is checked: a
        /// null a throws NullReferenceException at the first copy, an array with fewer than four
        /// elements throws IndexOutOfRangeException, and elements past the fourth are ignored. A
        /// null or empty q, c_ans or option is stored as it is.
        /// </summary>
        public Questions(string q, string[] a, string c_ans)
        {
            question = q;
            // Copies exactly indices 0 to 3 in the caller's order. For the first entry, {
            // "Crustacean", "Arachnid", "Fish", "Shell" }, answers[0] becomes "Crustacean" and
            // answers[3] becomes "Shell", with the correct "Fish" at index 2.
            for (int i = 0; i < 4; i++)
            {
                // Only the string references are copied. Strings are immutable, and the array is
                // this object's own, so later assigning a new string into the caller's array
                // cannot change these options.
                answers[i] = a[i];
            }
            // Stored without comparing it to the four options just copied, so an entry whose c_ans
            // matches none of them is still built without error.
            correctAns = c_ans;
        }
    }

    /// <summary>
    /// Unity calls Awake once for each instance of this component when it is loaded, before that
    /// component's Start. The whole bank is built here, so code reading instance or qArray from
    /// another object's Awake may run first and see null, because Unity does not promise an order
    /// between different objects' Awake calls.
    /// </summary>
    void Awake()
    {
        // The first component to get here claims instance. A later one destroys its whole
        // GameObject, along with any other components on it, not just this script. Destroy only
        // marks the object for removal, so this method carries on into the lines below in either
        // case.
        if (instance == null)
            instance = this;
        else
            Destroy(gameObject);

        //animal questions
        Questions q1 = new Questions("What type of animal is a seahorse ?", new string[] { "Crustacean", "Arachnid", "Fish", "Shell" }, "Fish");
        // Each entry passes the prompt, a new four-element option array and the correct option
        // typed out again as text. The correct option sits at a different position from entry to
        // entry: here it is last, index 3, while in the entry above it is index 2. Nothing in the
        // class records or relies on that position.
        Questions q2 = new Questions("Which of the following dogs is the smallest ?", new string[] { "Dachshund", "Poodle", "Pomeranian", "Chihuahua" }, "Chihuahua");
        // The last two options, "Both of the above" and "None of the above", refer to where they
        // sit in the list. Since correctAns is matched as text, reordering would not change which
        // option counts as correct, but the wording assumes these two stay last.
        Questions q3 = new Questions("What color are zebras ?", new string[] { "White with black stripes", "Black with white stripes", "Both of the above", "None of the above" }, "Black with white stripes");
        Questions q4 = new Questions("What existing bird has the largest wingspan ?", new string[] { "Stork", "Swan", "Condor", "Albatross" }, "Albatross");
        Questions q5 = new Questions("What is the biggest animal that has ever lived ?", new string[] { "Blue whale", "African elephant", "Apatosaurus (Brontosaurus)", "Spinosaurus" }, "Blue whale");
        Questions q6 = new Questions("What animal lives the longest ?", new string[] { "Ocean quahog (clam)", "Red sea urchin", "Galapagos tortoise", "Rougheye rockfish" }, "Ocean quahog (clam)");
        Questions q7 = new Questions("What are female elephants called ?", new string[] { "Mares", "Sows", "Cows", "Dams" }, "Cows");
        // Some options and correct answers are long sentences; there is no length limit on any of
        // the strings, and the constructor stores them as they are.
        Questions q8 = new Questions("Which of the following animals sleep standing up ?", new string[] { "Gorillas", "Flamingos", "Camels", "Ravens" }, "Flamingos");
        Questions q9 = new Questions("What is the fastest water animal ?", new string[] { "Porpoise", "Sailfish", "Flying fish", "Tuna" }, "Sailfish");
        Questions q10 = new Questions("Which living bird lays the world's smallest egg ?", new string[] { "Hornbill", "Bee Humming Bird", "Gulls", "Woodpecker" }, "Bee Humming Bird");
        Questions q11 = new Questions("Which animal can look two ways at the same time ?", new string[] { "Chameleon", "Lizard", "Snake", "Tortoise" }, "Chameleon");
        Questions q12 = new Questions("Which one among the following is not an ape ?", new string[] { "Gibbon", "Gorilla", "Langur", "Orangutan" }, "Langur");
        Questions q13 = new Questions("Name the bird that enters a saltwater crocodiles' mouth to pick out the parasites and food particles ?", new string[] { "Sparrow", "Kingfisher", "Crow", "Nile plover" }, "Nile plover");
        Questions q14 = new Questions("To which animal is the bear closely related ?", new string[] { "Cat", "Monkey", "Bats", "Dog" }, "Dog");
        Questions q15 = new Questions("Which is the largest carnivore on land ?", new string[] { "Tiger", "Lion", "Leopard", "Polar Bear" }, "Polar Bear");
        Questions q16 = new Questions("Which is the fastest marine animal ?", new string[] { "Squid", "Sperm Whale", "Killer Whale", "Shark" }, "Killer Whale");
        Questions q17 = new Questions("Which of these dinosaurs lived during the Jurassic Period ?", new string[] { "Triceratops", "Stegosaurus", "Eoraptor", "Tyrannosaurus Rex" }, "Stegosaurus");
        Questions q18 = new Questions("What do butterflies taste with ?", new string[] { "Feet", "Mouth", "Antennae", "Wings" }, "Feet");
        // The prompt ends with a colon and a trailing space instead of a question mark; prompts
        // are free text, and the class imposes no format on them.
        Questions q19 = new Questions("Reptiles, like lizards, are cold-blooded. This means: ", new string[] { "They don't have feelings", "They don't hibernate", "Their blood stays cold even when it's hot outside", "They need heat from the sun to keep them warm" }, "They need heat from the sun to keep them warm");
        Questions q20 = new Questions("What is another name for a Pigeon ?", new string[] { "Common Dove", "City Dove", "Rock Dove", "It has no other name" }, "Rock Dove");

        //country questions

        Questions q21 = new Questions("What is the longest mountain range in the world above sea-level ?", new string[] { "Alps", "Himalayas", "Andes mountains", "Pyreness mountains" }, "Andes mountains"); 
        // The twenty entries q21 to q40 are stored at indices 20 to 39 further down; q22 here ends
        // up in slot 21.
        Questions q22 = new Questions("The longest river is ?", new string[] { "Nile", "Amazon", "Yangtze", "Mississippi-Missouri" }, "Nile");
        // The prompt contains typographic quote marks rather than ASCII apostrophes. They are
        // ordinary characters of the C# string, so the source file has to be saved in an encoding
        // that keeps them, or the stored text will differ.
        Questions q23 = new Questions("Which of the following is also known as ‘Eternal City’ ?", new string[] { "London", "Rome", "Berlin", "Athens" }, "Rome");
        Questions q24 = new Questions("Maori is the term used for the aboriginal people of ?", new string[] { "Fiji", "Tasmania", "New Zealand", "South America" }, "New Zealand");
        Questions q25 = new Questions("Which one of the following is the largest lake in the world ?", new string[] { "Lake Baikal", "Caspian Sea", "Lake Victoria", "Lake Superior" }, "Caspian Sea");
        Questions q26 = new Questions("Which among the following is the most populous democracy in the world ?", new string[] { "China", "India", "USA", "Indonesia" }, "India");
        // The commas belong inside single quoted literals, so each of these is one option; the
        // array still has exactly four elements, and the correct text includes its comma.
        Questions q27 = new Questions("The headquarters of 'World Bank' is located in ?", new string[] { "Geneva, Switzerland", "Washington D.C, United States", "Berlin, Germany", "Brussels, Belgium" }, "Washington D.C, United States");
        Questions q28 = new Questions("What is the capital of The Bahamas ?", new string[] { "Nassau", "Victoria", "Ashgabat", "Madrid" }, "Nassau");
        Questions q29 = new Questions("Marrakesh is a city in which country ?", new string[] { "UAE", "Saudi Arabia", "Morocco", "Iran" }, "Morocco");
        Questions q30 = new Questions("Which one is the capital of Somalia ?", new string[] { "Djibouti", "Mogadishu", "Addis Ababa", "Nairobi" }, "Mogadishu");
        Questions q31 = new Questions("The currency of Iran is ?", new string[] { "Rial", "Dirham", "Dinar", "Rupee" }, "Rial");
        Questions q32 = new Questions("The currency of Norway is ?", new string[] { "Dollar", "Pound", "Krone", "Kina" }, "Krone");
        Questions q33 = new Questions("Which of the following mountain ranges form the longest mountain chain in the world ?", new string[] { "The Rockies of North America", "The Andes of South America", "The Transantarctic Range", "The Great Dividing Range of Australia" }, "The Andes of South America");
        Questions q34 = new Questions("Petra is located in which country ?", new string[] { "Iran", "Jordan", "Lebanon", "Iraq" }, "Jordan");
        Questions q35 = new Questions("Angkor Wat Temple is located in which country ?", new string[] { "Bhutan", "Laos", "Vietnam", "Cambodia" }, "Cambodia");
        Questions q36 = new Questions("Victoria Island is located in which country ?", new string[] { "United Kingdom", "Canada", "South Africa", "Argentina" }, "Canada");
        Questions q37 = new Questions("Mount Everest is in which country/countries ?", new string[] { "Nepal-China", "China-India", "Pakistan", "Bangladesh" }, "Nepal-China");
        Questions q38 = new Questions("Dead Sea is located in which two countries ?", new string[] { "Jordan-Lebanon", "Iran-Iraq", "Israel-Jordan", "Turkey-Iraq" }, "Israel-Jordan");
        Questions q39 = new Questions("What is the capital of United Arab Emirates ?", new string[] { "Dubai", "Oman", "Muscat", "Abu Dhabi" }, "Abu Dhabi");
        Questions q40 = new Questions("What is the national currency of Syria ?", new string[] { "Syrian Dollar", "Syrian Dirham", "Syrian Shekel", "Syrian Pound" }, "Syrian Pound");

        //history questions

        Questions q41 = new Questions("Which is considered as oldest civilization of the world ?", new string[] { "Mesopotamian Civilization", "Egyptain Civilization", "Harappan Civilization", "Chinese Civilization" }, "Mesopotamian Civilization");
        // The twenty entries q41 to q60 are stored at indices 40 to 59; for example q43 just below
        // goes to slot 42.
        Questions q42 = new Questions("Who is known as the Father of Modern Medicine ?", new string[] { "Euclid", "Pythagoras", "Hippocrates", "Erastosthenes" }, "Hippocrates");
        // Years are given as strings such as "1939", not numbers. They are stored and matched as
        // text only; nothing parses them.
        Questions q43 = new Questions("When did World War 2 start ?", new string[] { "1937", "1938", "1939", "1940" }, "1939");
        Questions q44 = new Questions("What is the name first Roman Emperor ?", new string[] { "Claudius", "Augustus", "Caligula", "Nero" }, "Augustus");
        Questions q45 = new Questions("Who is known as Father of History ?", new string[] { "Mark Antony", "Nero", "Herodotus", "Homer" }, "Herodotus");
        Questions q46 = new Questions("First World War started in which year ?", new string[] { "1914", "1916", "1918", "1920" }, "1914");
        Questions q47 = new Questions("The oldest dynasty still ruling is in which country ?", new string[] { "Iran", "Japan", "Austria", "England" }, "Japan");
        Questions q48 = new Questions("India celebrates Independence Day on which date ?", new string[] { "	14th August", "15th August", "16th August", "17th August" }, "15th August");
        // Both the option and the correct text begin with a space. They are equal only because the
        // space appears in both places; removing it from just one of them would leave this entry
        // with no option equal to correctAns.
        Questions q49 = new Questions("What was the name of the atom bomb dropped by USA on Hiroshima in Japan during the second world war ?", new string[] { " Little Boy", "Little Fly", "Little Devil", "None of these" }, " Little Boy");
        Questions q50 = new Questions("The Statue of Liberty of New York was a gift from which country ?", new string[] { "Japan", "Egypt", "Russia", "France" }, "France");
        Questions q51 = new Questions("Which country has always remained free from foreign rule ?", new string[] { "Phillipines", "Nepal", "USA", "Laos" }, "Nepal");
        Questions q52 = new Questions("The Peloponnesian war was fought between ?", new string[] { "Sparta and Iran", "Sparta and Athens", "Athens and Iran", "Athens and Asia Minor" }, "Sparta and Athens");
        Questions q53 = new Questions("The invasion of which of these countries in 1939 widely regarded to have started World War II ?", new string[] { "Italy", "Germany", "Poland", "France" }, "Poland");
        Questions q54 = new Questions("What is the name of the autobiography of Adolf Hitler ?", new string[] { "First Attack", "Mein Kampf", "My Spirit", "Ray of Hope" }, "Mein Kampf");
        Questions q55 = new Questions("With which of the following is the term Liberty, Equality and Fraternity associated ?", new string[] { "Industrial Revolution", "Russian Revolution", "French Revolution", "Olympic Games" }, "French Revolution");
        Questions q56 = new Questions("The original home of the gypsies was ?", new string[] { "India", "Egypt", "Persia", "Russia" }, "India");
        Questions q57 = new Questions("Who among the following commanded the American force during the American war of independence ?", new string[] { "Hamilton", "Thomas Jefferson", "George Washington", "Theodore Roosevelt" }, "George Washington");
        Questions q58 = new Questions("Who was the first to sail round the world ?", new string[] { "Francis Drake", "Columbus", "Ferdinand Magellan", "Vasco da Gama" }, "Ferdinand Magellan");
        Questions q59 = new Questions("Who was the founder of Buddhism ?", new string[] { "Ananda", "Devadatta", "Mahakasyapa", "Siddhartha Gautama" }, "Siddhartha Gautama");
        Questions q60 = new Questions("Who murdered Julius Caesar ?", new string[] { "Pompey", "Amunet", "Augustus", "Marcus Brutus" }, "Marcus Brutus");

        //riddles

        Questions q61 = new Questions("Jim's peacock laid an egg on Bobby's lawn. Who's egg is it?", new string[] { "Jim's because its Jim's peacock", "The Peacock", "Peahens lay eggs", "Bobby's because its on his lawn" }, "Peahens lay eggs");
        // The entries q61 to q75 are only fifteen, stored at indices 60 to 74, and the next group
        // starts at q76 with no gap. Group sizes therefore differ, and an index tells which group
        // it belongs to only through these ranges.
        Questions q62 = new Questions("Whats at least 6 inches long, goes in your mouth and is more fun if it vibrates ?", new string[] { "Ruler", "Banana", "ToothBrush", "Pencil" }, "ToothBrush");
        Questions q63 = new Questions("What goes up, lets out a load and then goes back down ?", new string[] { "Thermometer", "Spaceship", "Kite", "Elevator" }, "Elevator");
        Questions q64 = new Questions("Whats made of rubber,and is used to prevent mistakes ?", new string[] { "Tyre", "Eraser", "Gloves", "Sandals" }, "Eraser");
        Questions q65 = new Questions("What is heavier : a pound of feathers or a pound of stones?", new string[] { "The Stones", "Definitely the feathers", "Both weigh the same", "A pound" }, "Both weigh the same");
        // The numeric-looking options are strings. The correct answer is the text "3", not the
        // integer 3, so it relates to the options only through string equality.
        Questions q66 = new Questions("If there are 5 apples and you take away three, how many do you have ?", new string[] { "0", "2", "5", "3" }, "3");
        Questions q67 = new Questions("Do they have a Fourth of July in England ?", new string[] { "Yes", "No", "Every 2 Years", "None of the above" }, "Yes");
        Questions q68 = new Questions("Adriana's mom had four kids: Marta, Anna, Justina...", new string[] { "Annabell", "Chloe", "Adriana", "Cleopatra" }, "Adriana");
        Questions q69 = new Questions("Imagine you're in a dark room that is perfectly empty with nothing in it. There are no windows or doors. What is the easiest way to escape ?", new string[] { "Stop imagining you are in that room", "Die", "Wait", "Dig a hole in the ground with your bare hands" }, "Stop imagining you are in that room");
        Questions q70 = new Questions("If a leaf falls to the ground in a forest and no one hears it, does it make a sound ?", new string[] { "Yes", "No", "Depends on how heavy it is", "Depends on where it landed" }, "Yes");
        Questions q71 = new Questions("A farmer has 17 sheep, all of them but 8 die. How many sheep are still standing ?", new string[] { "8", "9", "0", "17" }, "8");
        Questions q72 = new Questions("On a windy day, a rooster lays an egg on a roof, which side of the roof does the egg roll down ?", new string[] { "Left", "Right", "Whichever direction the wind was blowing", "There is no egg" }, "There is no egg");
        // "40.5" and the other options are not evaluated; the arithmetic in the prompt is never
        // computed here, only the text "70" is stored as correct.
        Questions q73 = new Questions("Divide 30 by half and add ten. What is the answer ?", new string[] { "30", "40.5", "70", "None of the above" }, "70");
        Questions q74 = new Questions("How many months have 28 days ?", new string[] { "2", "1", "All of them", "Depends if there's a leap year" }, "All of them");
        Questions q75 = new Questions("You're 3rd place right now in a race. What place are you in when you pass the person in 2nd place ?", new string[] { "1st", "2nd", "3rd", "4th" }, "2nd");

        //generic 1

        Questions q76 = new Questions("What color are aircraft black boxes ?", new string[] { "Blue", "Orange", "Black", "Yellow" }, "Orange");
        // The five entries q76 to q80 are stored at indices 75 to 79, the smallest group in the
        // bank.
        Questions q77 = new Questions("What is Bombay Duck ?", new string[] { "Duck", "Fish", "Penguin", "Swan" }, "Fish");
        Questions q78 = new Questions("Before Mount Everest was discovered, what was the highest mountain in the world ?", new string[] { "K2", "Everest", "Kanchenjunga", "Kilimanjaro" }, "Everest");
        // Here the correct text is "None of the above", which only reads sensibly while it stays
        // after the other three options in the literal.
        Questions q79 = new Questions("An electric train is moving north at 100mph and a wind is blowing to the west at 10mph. Which way does the smoke blow ?", new string[] { "North", "South", "East", "None of the above" }, "None of the above");
        Questions q80 = new Questions("How many times does the alphabet ‘a’ appear from 0-100 ?", new string[] { "100", "50", "0", "10" }, "0");

        //generic 2

        Questions q81 = new Questions("Ant-Man has had a number of incarnations. Which of these was his first ?", new string[] { "Scott Lang", "Eric O'Grady", "Mick Taylor", "Hank Pym" }, "Hank Pym");
        // The twenty entries q81 to q100 are stored at indices 80 to 99; q82 on this line goes to
        // slot 81.
        Questions q82 = new Questions("Which of the following descriptions is NOT associated with Batman ?", new string[] { "The Caped Crusader", "The Man Without Fear", "The Dark Knight", "The World’s Greatest Detective" }, "The Man Without Fear");
        Questions q83 = new Questions("Which of the following characters is an actual medical doctor ?", new string[] { "Doctor Strange", "Doctor Octopus", "Doctor Doom", "Doctor Manhattan" }, "Doctor Strange");
        Questions q84 = new Questions("Which of these characters holds the highest military rank ?", new string[] { "Captain America", "Captain Marvel (Billy Batson)", "Major Force", "Captain Marvel (Carol Danvers)" }, "Captain Marvel (Carol Danvers)");
        Questions q85 = new Questions("Clark Kent is a mild-mannered reporter for what newspaper ?", new string[] { "The New Frontiersman", "The Arkham Advertiser", "The Daily Bugle", "The Daily Planet" }, "The Daily Planet");
        Questions q86 = new Questions("Wonder Woman’s home of Paradise Island is also known as ?", new string[] { "Zamaron", "Attilan", "Themyscira", "Thanagar" }, "Themyscira");
        Questions q87 = new Questions("What is Superman's real name ?", new string[] { "Clark Kent", "Kal-El", "Bruce Wayne", "Peter Parker" }, "Kal-El");
        Questions q88 = new Questions("Who is the Oracle in the DC Universe ?", new string[] { "The Riddler", "Barbara Gordon", "Lois Lane", "Jimmy Olsen" }, "Barbara Gordon");
        Questions q89 = new Questions("What is the name of the original Flash ?", new string[] { "Jay Garrick", "Wally West", "Barry Allen", "Bart Allen" }, "Jay Garrick");
        Questions q90 = new Questions("What color is a Green Lantern's weakness ?", new string[] { "Yellow", "Orange", "Purple", "Blue" }, "Yellow");
        Questions q91 = new Questions("Which Robin did The Joker kill ?", new string[] { "Alfred Pennyworth", "Dick Grayson", "Jason Todd", "Tim Drake" }, "Jason Todd");
        Questions q92 = new Questions("Which of the following is NOT a power Spiderman received when bitten by a radioactive spider in the original Marvel comic book series ?", new string[] { "Super Strength", "Capable of crawling on walls and ceilings", "Spider Sense", "Shoots webbing from his wrists" }, "Shoots webbing from his wrists");
        Questions q93 = new Questions("Which of these villains is NOT an enemy of Batman ?", new string[] { "The Joker", "Ra's Al Ghul", "The Penguin", "Brainiac" }, "Brainiac");
        Questions q94 = new Questions("In X-Men comics, Professor X's half-brother , Cain Marko, is also known as ?", new string[] { "Killer Croc", "The Juggernaut", "Magneto", "Sabretooth" }, "The Juggernaut");
        Questions q95 = new Questions("Which of these villains are not a regular enemy of the X-Men ?", new string[] { "Magneto", "The Juggernaut", "Lady Deathstrike", "Ultron" }, "Ultron");
        Questions q96 = new Questions("What magic word(s) did young Billy Batson utter to turn into Captain Marvel ?", new string[] { "Shazam", "Presto", "Captain Marvel", "Abracadabra" }, "Shazam");
        Questions q97 = new Questions("Which of these was not an original Avenger ?", new string[] { "Thor", "Daredevil", "Captain America", "Wasp" }, "Daredevil");
        Questions q98 = new Questions("Who's not a member of the Suicide Squad ?", new string[] { "Deadshot", "The Joker", "Harley Quinn", "Slipknot" }, "The Joker");
        Questions q99 = new Questions("What are Wolverine's claws made of ?", new string[] { "Cadmium", "Vibranium", "Titanium", "Adamantium" }, "Adamantium");
        Questions q100 = new Questions("How did The Fantastic Four obtain their superpowers ?", new string[] { "Evil curse", "Genetic manipulation", "Exposure to cosmic rays", "Exposure to gamma rays" }, "Exposure to cosmic rays");


        //Science and Technology -----------


        //ids 101-120

        Questions q101 = new Questions("The atom is made of ?", new string[] { "Neutrinos, Gamma Rays and Positrons", "Protons, Neutrons and Electrons", "Positrons, Neutrons and Electrons", "Protons and Quarks" }, "Protons, Neutrons and Electrons");
        // The heading's id range, 101 to 120, uses question numbers. The matching array indices
        // are one lower, 100 to 119, so q102 here goes to slot 101.
        Questions q102 = new Questions("Light year is related to ?", new string[] { "Energy", "Speed", "Distance", "Intensity" }, "Distance");
        Questions q103 = new Questions("The unit of current is ?", new string[] { "Ohm", "Watt", "Ampere", "None of these" }, "Ampere");
        Questions q104 = new Questions("The intensity of an earthquake is measured in ?", new string[] { "Barometer", "Hydrometer", "Polygraph", "Seismograph" }, "Seismograph");
        Questions q105 = new Questions("The scientist who first discovered that the earth revolves around the sun is ?", new string[] { "Newton", "Dalton", "Copernicus", "Einstein" }, "Copernicus");
        Questions q106 = new Questions("What controls the rate of chemical reactions in your body ?", new string[] { "DNA", "Enzymes", "Carbohydrates", "Messenger RNA" }, "Enzymes");
        Questions q107 = new Questions("What occurs when the earth blocks the sun's light from the moon ?", new string[] { "Lunar Eclipse", "Solar Eclipse", "Black Hole", "Sun Spot" }, "Lunar Eclipse");
        Questions q108 = new Questions("Approximately how many bones are there in the human body ?", new string[] { "106", "196", "206", "306" }, "206");
        Questions q109 = new Questions("What is formed when hydrogen burns in oxygen ?", new string[] { "Hydrogen Peroxide", "Carbon Monoxide", "Water", "Carbon Dioxide" }, "Water");
        Questions q110 = new Questions("What part of a flowering plant is important for reproduction ?", new string[] { "Flower", "Stem", "Roots", "Leaves" }, "Flower");
        Questions q111 = new Questions("Which of the following did Newton not discover ?", new string[] { "Law of Gravity", "Law of Mechanics", "Law of Magnetism", "Law of Motion" }, "Law of Magnetism");
        Questions q112 = new Questions("What is E = mc2 ?", new string[] { "Expanding universe theory", "Theory of relativity", "Theory of time", "Big Bang theory" }, "Theory of relativity");
        Questions q113 = new Questions("What is the name given to the green pigment in plants ?", new string[] { "Chlorophyll", "Stomata", "Starch", "Tendrils" }, "Chlorophyll");
        Questions q114 = new Questions("Which of the following helps keep the body cool ?", new string[] { "Respiration", "Urination", "Mastication", "Perspiration" }, "Perspiration");
        Questions q115 = new Questions("Which gas in the atmosphere saves us from the UV rays of the sun ?", new string[] { "Nitrogen", "Ozone", "Oxygen", "Carbon Monoxide" }, "Ozone");
        Questions q116 = new Questions("Which rare element would you associate with Marie and Pierre Curie ?", new string[] { "Uranium", "Gold", "Radium", "Platinum" }, "Radium");
        Questions q117 = new Questions("Which of the following gases is green in color ?", new string[] { "Chlorine", "Hydrogen", "Krypton", "Neon" }, "Chlorine");
        Questions q118 = new Questions("The 'fizz' in soft drinks is caused by ?", new string[] { "Helium", "Carbon dioxide", "Nitrogen", "Hydrogen" }, "Carbon dioxide");
        Questions q119 = new Questions("The lead of a pencil mainly contains ?", new string[] { "Carbon black", "Plastics", "Lead", "Graphite" }, "Graphite");
        Questions q120 = new Questions("Most soluble in water is ?", new string[] { "Camphor", "Sulphur", "Common salt", "Sugar" }, "Sugar");

        //astronomy 121-140

        Questions q121 = new Questions("Which is the nearest star to the Earth ?", new string[] { "Pole Star", "Sun", "Proxima Centauri", "Sirius" }, "Sun");
        // The entries q121 to q140 are stored at indices 120 to 139; q122 here goes to slot 121.
        Questions q122 = new Questions("Which planet has two natural satellites (moons) named Phobos and Deimos ?", new string[] { "Venus", "Saturn", "Mercury", "Mars" }, "Mars");
        Questions q123 = new Questions("Hottest planet in our solar system ?", new string[] { "Mars", "Jupiter", "Mercury", "Venus" }, "Venus");
        Questions q124 = new Questions("What is the overall shape of the Milky Way ?", new string[] { "Sphere", "Straight line", "Oval", "Disc" }, "Disc");
        Questions q125 = new Questions("What is located at the center of the Milky Way ?", new string[] { "Gamma rays", "A supermassive black hole", "A supernova", "Gas clouds" }, "A supermassive black hole");
        Questions q126 = new Questions("A collection of stars is called ?", new string[] { "Solar system", "Galaxy", "Planet", "Milky way" }, "Galaxy");
        Questions q127 = new Questions("What process fuels the sun ?", new string[] { "Photosynthesis", "Nuclear fusion", "Precipitation", "Condensation" }, "Nuclear fusion");
        Questions q128 = new Questions("_____________ means Earth spins on its axis", new string[] { "Revolution", "Rotation", "Orbit", "Spinning" }, "Rotation");
        Questions q129 = new Questions("What causes our seasons ?", new string[] { "Earths revolution", "Earth's tilt and revolution", "Earth's tilt", "Rotation and revolution" }, "Earth's tilt and revolution");
        Questions q130 = new Questions("Which of the following phenomena cannot be observed on the surface of the Moon ?", new string[] { "Rising and setting of the Sun", "Solar eclipse", "Motion of comets", "Twinkling of stars" }, "Twinkling of stars");
        Questions q131 = new Questions("The coldest planet in the solar system is ?", new string[] { "Venus", "Uranus", "Neptune", "Pluto" }, "Uranus");
        Questions q132 = new Questions("The first person to enter into space was ?", new string[] { "Valentina Tereshkova", "Edward H. White", "Yuri Gagarin", "Alan Shepard" }, "Yuri Gagarin");
        Questions q133 = new Questions("The asteroid belt is located between which two planets in the solar system ?", new string[] { "Earth and Mars", "Mars and Jupiter", "Jupiter and Saturn", "Saturn and Uranus" }, "Mars and Jupiter");
        Questions q134 = new Questions("Which of the following planets is named after a Greek God, unlike others which are named after Roman Gods ?", new string[] { "Uranus", "Jupiter", "Neptune", "Mercury" }, "Uranus");
        Questions q135 = new Questions("Which of the following Planets have no moons ?", new string[] { "Pluto and Mercury", "Mars and Venus", "Mercury and Venus", "Pluto and Mars" }, "Mercury and Venus");
        Questions q136 = new Questions("Black hole is ?", new string[] { "A dark hollow cavity", "A massive collapsing star", "The other side of the moon", "The other side of the sun" }, "A massive collapsing star");
        Questions q137 = new Questions("Which of the following is the galaxy nearest to the Milky Way ?", new string[] { "Andromeda", "Cartwheel galaxy", "Pinwheel galaxy", "Whirlpool galaxy" }, "Andromeda");
        Questions q138 = new Questions("Which of the following is not a gas planet ?", new string[] { "Jupiter", "Uranus", "Venus", "Neptune" }, "Venus");
        Questions q139 = new Questions("What were the Sun and the planets created from ?", new string[] { "A huge Nebula of gases and dust", "A rain cloud", "A lost planet", "Trapped heat" }, "A huge Nebula of gases and dust");
        Questions q140 = new Questions("What colour does Earth look like from space ?", new string[] { "Green", "Red and blue", "Orange", "A giant blue ball" }, "A giant blue ball");

        //computers 141-160

        Questions q141 = new Questions("The sampling rate (how many samples per second are stored) for a CD is ?", new string[] { "48.4 kHz", "22,050 Hz", "44.1 kHz", "48 kHz" }, "44.1 kHz");
        // The entries q141 to q160 are stored at indices 140 to 159, so q142 here goes to slot
        // 141.
        Questions q142 = new Questions("'.JPG' extension refers usually to what kind of file ?", new string[] { "System file", "Animation/movie file", "MS Encarta document", "Image file" }, "Image file");
        Questions q143 = new Questions("Who is largely responsible for breaking the German Enigma codes, created a test that provided a foundation for artificial intelligence ?", new string[] { "Alan Turing", "Jeff Bezos", "George Boole", "Charles Babbage" }, "Alan Turing");
        Questions q144 = new Questions("Which device can be used to store charge ?", new string[] { "Transistor", "Diode", "Capacitor", "Resistor" }, "Capacitor");
        // The options "0", "1", "2" and "4" are text; the correct "1" is a one-character string,
        // unrelated to any bool or int in the code.
        Questions q145 = new Questions("In a Digital circuit, what is 1 'AND' 1 ?", new string[] { "0", "1", "2", "4" }, "1");
        Questions q146 = new Questions("When discussing technology, a hot spot is ?", new string[] { "A small overheated area on a CPU", "A place served by public wireless access", "Jargon for an X-rated Web site", "A faulty area in the programming code" }, "A place served by public wireless access");
        Questions q147 = new Questions("A coating of dust on a computer's main circuit boards has this probable consequence ?", new string[] { "Overheating", "Short circuits", "Slower hard disk", "None of the above" }, "Overheating");
        Questions q148 = new Questions("Which of these is not a computer ?", new string[] { "Aptiva", "Macintosh", "Acorn", "Paseo" }, "Paseo");
        Questions q149 = new Questions("Which is not an internet protocol ?", new string[] { "HTTP", "FTP", "STP", "IP" }, "STP");
        Questions q150 = new Questions("Which of the following is not a programming language ?", new string[] { "Java", "Basic", "C#", "Turing" }, "Turing");
        Questions q151 = new Questions("Which was the first search engine on the Internet ?", new string[] { "Google", "WAIS", "Archie", "Altavista" }, "Archie");
        Questions q152 = new Questions("Which was the first web browser invented in 1990 ?", new string[] { "Internet Explorer", "Mozilla", "Mosaic", "Nexus" }, "Nexus");
        Questions q153 = new Questions("What does AC and DC stand for in the electrical field ?", new string[] { "Alternating Current and Direct Current", "A Rock Band from Australia", "Average Current and Discharged Capacitor", "Atlantic City and District of Columbia" }, "Alternating Current and Direct Current");
        Questions q154 = new Questions("Computers use the ____________ language to process data", new string[] { "Processing", "Kilobyte", "Binary", "Representational" }, "Binary");
        Questions q155 = new Questions("The device in communication satellites which receives signals from an earth station and transmits them to different directions is ?", new string[] { "","","","" }, "");
        Questions q156 = new Questions("Firewall in a computer is used for ?", new string[] { "Security", "Data Transmission", "Authentication", "Monitoring" }, "Security");
        Questions q157 = new Questions("IC chips used in computers are usually made of ?", new string[] { "Lead", "Silicon", "Chromium", "Gold" }, "Silicon");
        Questions q158 = new Questions("'Linux' is an example of ?", new string[] { "Operating System", "Browser", "Application", "Search Engine" }, "Operating System");
        Questions q159 = new Questions("What does the 'SIM' in sim card stand for?", new string[] { "Subtype Identity Method", "Subscriber Identity Module", "Short Internet Message", "System Internet Mode" }, "Subscriber Identity Module");
        Questions q160 = new Questions("What is the full form of Li-fi network ?", new string[] { "Light fidelity", "Laser frequency", "Limitless finite", "Light field" }, "Light fidelity");


        //Sports

        Questions q161 = new Questions("Which among the following is played on a synthetic hard court ?", new string[] { "French Open", "Wimbledon", "US Open", "Australia Open" }, "Australia Open");
        // The entries q161 to q180 are stored at indices 160 to 179; q162 here goes to slot 161.
        Questions q162 = new Questions("In which sports is the participant called pugilist ?", new string[] { "Discus throw", "Boxing", "Wrestling", "Javelin throw" }, "Boxing");
        Questions q163 = new Questions("In which game is the term ‘Putting’ used ?", new string[] { "Chess", "Hockey", "Golf", "Billiards" }, "Golf");
        Questions q164 = new Questions("The term ‘Beamer’ is associated with ?", new string[] { "Cricket", "Hockey", "Football", "Baseball" }, "Cricket");
        Questions q165 = new Questions("The number of players on each side in Water Polo is ?", new string[] { "6", "7", "8", "9" }, "7");
        Questions q166 = new Questions("Magnus Carlsen is a player of which among the following sports / games ?", new string[] { "Cricket", "Carrom", "Chess", "Tennis" }, "Chess");
        Questions q167 = new Questions("Where is the headquarters of the International Olympic Committee located ?", new string[] { "Italy", "France", "Belgium", "Switzerland" }, "Switzerland");
        Questions q168 = new Questions("2018 FIFA World Cup was held in ?", new string[] { "France", "Germany", "Russia", "Qatar" }, "Russia");
        Questions q169 = new Questions("The term ‘Pitcher’ is associated with ?", new string[] { "Basketball", "Baseball", "Boxing", "Wrestling" }, "Baseball");
        Questions q170 = new Questions("The first World Cup in Cricket was held in ?", new string[] { "1971", "1975", "1979", "1983" }, "1975");
        Questions q171 = new Questions("Where did the game of Chess originate ?", new string[] { "Persia", "India", "Arabia", "Europe" }, "India");
        Questions q172 = new Questions("How many players are there on each side in the game of basketball ?", new string[] { "5", "6", "7", "8" }, "5");
        Questions q173 = new Questions("Which of the following sports was invented by James Naismith ?", new string[] { "Football", "Basket Ball", "Ice Hockey", "Badminton" }, "Basket Ball");
        Questions q174 = new Questions("What is width of goal post in the game of football ?", new string[] { "20", "22", "24", "25" }, "24");
        Questions q175 = new Questions("Which of the following International Tennis Tournaments is held on grass court ?", new string[] { "French Open", "U.S. Open", "Australian Open", "Wimbledon" }, "Wimbledon");
        Questions q176 = new Questions("Who made history by winning 8 gold medals in the Beijing Olympics in one event ?", new string[] { "Ian Kraken of U.S.A.", "Michael Phelps of U.S.A.", "Van Lee Chu of China", "Marcus Michael of France" }, "Michael Phelps of U.S.A.");
        Questions q177 = new Questions("Which among the following is the National Sports of USA ?", new string[] { "Bowling", "Basketball", "Baseball", "Rugby"}, "Baseball");
        Questions q178 = new Questions("The famous woman Tennis player, who was stabbed during a match is ?", new string[] { "Mary Pierce", "Steffi Graf", "Monica Seles", "Aranta Sanchez Vicario" }, "Monica Seles");
        Questions q179 = new Questions("Badminton is National game of which country ?", new string[] { "India", "Japan", "South Korea", "Malaysia" }, "Malaysia");
        Questions q180 = new Questions("What does the Olympic Flame symbolize ?", new string[] { "Zeal to play sports", "Challenge", "Continuity", "Integrity" }, "Continuity");


        //video-games

        Questions q181 = new Questions("In Uncharted 4, which PlayStation 1 title does Nathan Drake play ?", new string[] { "Crash Bandicoot", "Mortal Kombat", "Tomb Raider", "Final Fantasy" }, "Crash Bandicoot");
        // The entries q181 to q200 are stored at indices 180 to 199; q182 here goes to slot 181.
        Questions q182 = new Questions("In Overwatch, what was D. Va's former profession ?", new string[] { "Professional Wrestler", "Professional Footballer", "Professional Gamer", "Professional Skateboarder" }, "Professional Gamer");
        Questions q183 = new Questions("Who is the creator of the Super Mario Bros series ?", new string[] { "Hideo Kojima", "Ralph Baer", "Nolan Bushnel", "Shigeru Miyamoto" }, "Shigeru Miyamoto");
        Questions q184 = new Questions("Which of these characters never speaks ?", new string[] { "Nathan Drake", "Mario", "Link", "Master Chief" }, "Master Chief");
        Questions q185 = new Questions("What is the name of the device that lets you relive memories of a person in Assassin's Creed ?", new string[] { "Epoch", "Animus", "Time sphere", "Helix" }, "Animus");
        Questions q186 = new Questions("Which of these ships played a key role in Mass Effect 2 ?", new string[] { "Hyperion", "Valkyrie", "Lewis and Clark", "SSV Normandy" }, "SSV Normandy");
        Questions q187 = new Questions("Which Grand Theft Auto game was the first to offer playable female characters ?", new string[] { "GTA Online", "GTA 4 : The Ballad of Gay Tony", "GTA 3", "None of the above" }, "GTA Online");
        Questions q188 = new Questions("Which Assassins Creed game takes place in Constantinople (Turkey) ?", new string[] { "AC Odyssey", "AC Origins", "AC Revelations", "AC Rebellion" }, "AC Revelations");
        Questions q189 = new Questions("In the game HALO, what is the name of Master Chief's AI sidekick ?", new string[] { "Cortana", "Arbiter", "343 Guilty Spark", "HAL" }, "Cortana");
        Questions q190 = new Questions("How did Ash Ketchum get Pikachu as his first pokemon ever ?", new string[] { "Professor Oak gave Pikachu to him", "He slept in and Pikachu was the only pokemon left", "He saved Pikachu from Team Rocket", "Pikachu followed him home from school" }, "He slept in and Pikachu was the only pokemon left");
        Questions q191 = new Questions("The name of the hero that rescues Zelda ?", new string[] { "Noctis", "Link", "Aigis", "Lightning" }, "Link");
        Questions q192 = new Questions("What was Mario's original name ?", new string[] { "Tony", "Jumpman", "Wario", "Luigi" }, "Jumpman");
        Questions q193 = new Questions("What is the name of the underwater city in Bioshock ?", new string[] { "Atlantis", "Rapture", "Columbia", "Olympia" }, "Rapture");
        Questions q194 = new Questions("Inky, Clyde, Blinky, and Pinky all made appearances in what famous arcade game ?", new string[] { "Pac-Man", "Bubble Bobble", "Galaga", "Frogger" }, "Pac-Man");
        Questions q195 = new Questions("Sub-Zero and Scorpion are masked fighters in what well-known series ?", new string[] { "Street Fighter", "Marvel vs. Capcom", "Fatal Fury", "Mortal Kombat" }, "Mortal Kombat");
        Questions q196 = new Questions("Wolfenstein 3-D and Doom were developed by which company ? ", new string[] { "Interplay", "Blizzard", "id Software", "Bethesda" }, "id Software");
        Questions q197 = new Questions("Which city, dominated by the Umbrella Corporation, had to be nuked by the U.S. government in Resident Evil 3 ?", new string[] { "Columbia", "Clock Town", "Raccoon City", "Oakvale" }, "Raccoon City");
        Questions q198 = new Questions("Who is the main character of the Call of Duty Black Ops campaign ?", new string[] { "Hudson", "Weaver", "Mason", "Dragovich" }, "Mason");
        Questions q199 = new Questions("Who is the leader of Hyperion Corp. in Borderlands ?", new string[] { "Angel", "Sir Hammerlock", "Claptrap", "Handsome Jack" }, "Handsome Jack");
        Questions q200 = new Questions("What group on the Rook islands helped Jason against Vaas in Far Cry 3 ?", new string[] { "The Rakyat", "The Pirates", "The Privateers", "The Marines" }, "The Rakyat");

        //iqs

        //ids 201-220

        Questions q201 = new Questions("What is the meaning of the word CORPULENT ?", new string[] { "Lean", "Gaunt", "Emaciated", "Obese" }, "Obese");
        // The last group, q201 to q220, is stored at indices 200 to 219, which fills the 220-slot
        // array exactly with no slot left empty.
        Questions q202 = new Questions("What is the meaning of the word EMBEZZLE ?", new string[] { "Misappropriate", "Balance", "Remunerate", "Clear" }, "Misappropriate");
        Questions q203 = new Questions("Look at this series: 14, 28, 20, 40, 32, 64, ...What number should come next ? ", new string[] { "52", "56", "96", "128" }, "56");
        // Fractions such as "1/8" are plain text; nothing divides them, and the correct one is
        // recognised only by equal text.
        Questions q204 = new Questions("Look at this series: 2, 1, 1/2, 1/4, ... What number should come next ?", new string[] { "1/3", "1/4", "1/8", "1/16" }, "1/8");
        Questions q205 = new Questions("Look at this series: 53, 53, 40, 40, 27, 27, ... What number should come next? ?", new string[] { "12", "14", "27", "53" }, "14");
        Questions q206 = new Questions("A is the mother of B and C. If D is the husband of C. What is A to D ?", new string[] { "Mother", "Sister", "Aunt", "Mother-in-law" }, "Mother-in-law");
        Questions q207 = new Questions("FAG, GAF, HAI, IAH, ____", new string[] { "JAK", "HAL", "HAK", "JAI" }, "JAK");
        Questions q208 = new Questions("CMM, EOO, GQQ, _____, KUU", new string[] { "GRR", "GSS", "ISS", "ITT" }, "ISS");
        Questions q209 = new Questions("Find the odd one out", new string[] { "Flourish", "Renovate", "Blossom", "Thrive" }, "Renovate");
        Questions q210 = new Questions("If 'eraser' is called 'box', 'box' is called 'pencil', 'pencil' is called 'sharpener', and 'sharpener' is called 'bag', what will a child write with ?", new string[] { "Eraser", "Bag", "Pencil", "Sharpener" }, "Sharpener");
        Questions q211 = new Questions("Doctor : Patient : : Politician : ?", new string[] { "Voter", "Money", "Chair", "Public" }, "Voter");
        Questions q212 = new Questions("If TRANSFER is coded as RTNAFSRE, then ELEPHANT would be coded as ?", new string[] { "LEPEHATN", "LEPEAHTN", "LEEPAHTN", "LEPEAHNT" }, "LEPEAHTN");
        Questions q213 = new Questions("In a certain code, TOGETHER is written as RQEGRJCT. In the same code, PAROLE will be written as ?", new string[] { "NCPQJG", "NCQPJG", "RCPQJK", "RCTQNC" }, "NCPQJG");
        Questions q214 = new Questions("Boy: Child : : Man : ________ ?", new string[] { "Father", "Person", "Uncle", "Adult" }, "Adult");
        Questions q215 = new Questions("Reptile is to lizard as flower is to ?", new string[] { "Petal", "Stem", "Daisy", "Alligator" }, "Daisy");
        Questions q216 = new Questions("Pride is to lion as shoal is to ?", new string[] { "Teacher", "Student", "Self-respect", "Fish" }, "Fish");
        // The prompt uses a typographic dash character between the numbers; like the quote marks
        // elsewhere, it is stored exactly as written in the source.
        Questions q217 = new Questions("10001 – 101 = ?", new string[] { "1001", "990", "9990", "9900" }, "9900");
        Questions q218 = new Questions("The value of 1.07 × 65 + 1.07 × 26 + 1.07 × 9 is ?", new string[] { "10.73", "10.7", "10.70", "107" }, "107");
        Questions q219 = new Questions("A fruit seller had some apples. He sells 40% apples and still has 420 apples. Originally, he had ?", new string[] { "588 apples", "600 apples", "672 apples", "700 apples" }, "700 apples");
        Questions q220 = new Questions("Choose the word which is different from the rest", new string[] { "Chicken", "Swan", "Frog", "Snake" }, "Chicken");


        // Each local is stored in the slot one below its number, so q1 goes to index 0. The locals
        // are used only for these assignments; once Awake returns, qArray holds the only
        // references to the question objects.
        qArray[0] = q1;
        qArray[1] = q2;
        qArray[2] = q3;
        qArray[3] = q4;
        qArray[4] = q5;
        qArray[5] = q6;
        qArray[6] = q7;
        qArray[7] = q8;
        qArray[8] = q9;
        qArray[9] = q10;
        qArray[10] = q11;
        qArray[11] = q12;
        qArray[12] = q13;
        qArray[13] = q14;
        qArray[14] = q15;
        qArray[15] = q16;
        qArray[16] = q17;
        qArray[17] = q18;
        qArray[18] = q19;
        qArray[19] = q20;

        // Indices 20 to 39 take q21 to q40; for example qArray[25] receives q26.
        qArray[20] = q21;
        qArray[21] = q22;
        qArray[22] = q23;
        qArray[23] = q24;
        qArray[24] = q25;
        qArray[25] = q26;
        qArray[26] = q27;
        qArray[27] = q28;
        qArray[28] = q29;
        qArray[29] = q30;
        qArray[30] = q31;
        qArray[31] = q32;
        qArray[32] = q33;
        qArray[33] = q34;
        qArray[34] = q35;
        qArray[35] = q36;
        qArray[36] = q37;
        qArray[37] = q38;
        qArray[38] = q39;
        qArray[39] = q40;

        // Indices 40 to 59 take q41 to q60; for example qArray[52] receives q53.
        qArray[40] = q41;
        qArray[41] = q42;
        qArray[42] = q43;
        qArray[43] = q44;
        qArray[44] = q45;
        qArray[45] = q46;
        qArray[46] = q47;
        qArray[47] = q48;
        qArray[48] = q49;
        qArray[49] = q50;
        qArray[50] = q51;
        qArray[51] = q52;
        qArray[52] = q53;
        qArray[53] = q54;
        qArray[54] = q55;
        qArray[55] = q56;
        qArray[56] = q57;
        qArray[57] = q58;
        qArray[58] = q59;
        qArray[59] = q60;

        // Indices 60 to 79 take q61 to q80, which covers both the fifteen-entry group and the
        // five-entry group after it; qArray[75] is the first of those five.
        qArray[60] = q61;
        qArray[61] = q62;
        qArray[62] = q63;
        qArray[63] = q64;
        qArray[64] = q65;
        qArray[65] = q66;
        qArray[66] = q67;
        qArray[67] = q68;
        qArray[68] = q69;
        qArray[69] = q70;
        qArray[70] = q71;
        qArray[71] = q72;
        qArray[72] = q73;
        qArray[73] = q74;
        qArray[74] = q75;
        qArray[75] = q76;
        qArray[76] = q77;
        qArray[77] = q78;
        qArray[78] = q79;
        qArray[79] = q80;

        // Indices 80 to 99 take q81 to q100; qArray[99] receives q100, the hundredth question.
        qArray[80] = q81;
        qArray[81] = q82;
        qArray[82] = q83;
        qArray[83] = q84;
        qArray[84] = q85;
        qArray[85] = q86;
        qArray[86] = q87;
        qArray[87] = q88;
        qArray[88] = q89;
        qArray[89] = q90;
        qArray[90] = q91;
        qArray[91] = q92;
        qArray[92] = q93;
        qArray[93] = q94;
        qArray[94] = q95;
        qArray[95] = q96;
        qArray[96] = q97;
        qArray[97] = q98;
        qArray[98] = q99;
        qArray[99] = q100;

        // Indices 100 to 119 take q101 to q120; qArray[100] receives q101.
        qArray[100] = q101;
        qArray[101] = q102;
        qArray[102] = q103;
        qArray[103] = q104;
        qArray[104] = q105;
        qArray[105] = q106;
        qArray[106] = q107;
        qArray[107] = q108;
        qArray[108] = q109;
        qArray[109] = q110;
        qArray[110] = q111;
        qArray[111] = q112;
        qArray[112] = q113;
        qArray[113] = q114;
        qArray[114] = q115;
        qArray[115] = q116;
        qArray[116] = q117;
        qArray[117] = q118;
        qArray[118] = q119;
        qArray[119] = q120;

        // Indices 120 to 139 take q121 to q140; for example qArray[130] receives q131.
        qArray[120] = q121;
        qArray[121] = q122;
        qArray[122] = q123;
        qArray[123] = q124;
        qArray[124] = q125;
        qArray[125] = q126;
        qArray[126] = q127;
        qArray[127] = q128;
        qArray[128] = q129;
        qArray[129] = q130;
        qArray[130] = q131;
        qArray[131] = q132;
        qArray[132] = q133;
        qArray[133] = q134;
        qArray[134] = q135;
        qArray[135] = q136;
        qArray[136] = q137;
        qArray[137] = q138;
        qArray[138] = q139;
        qArray[139] = q140;

        // Indices 140 to 159 take q141 to q160; for example qArray[154] receives q155 and
        // qArray[159] receives q160.
        qArray[140] = q141;
        qArray[141] = q142;
        qArray[142] = q143;
        qArray[143] = q144;
        qArray[144] = q145;
        qArray[145] = q146;
        qArray[146] = q147;
        qArray[147] = q148;
        qArray[148] = q149;
        qArray[149] = q150;
        qArray[150] = q151;
        qArray[151] = q152;
        qArray[152] = q153;
        qArray[153] = q154;
        qArray[154] = q155;
        qArray[155] = q156;
        qArray[156] = q157;
        qArray[157] = q158;
        qArray[158] = q159;
        qArray[159] = q160;

        // Indices 160 to 179 take q161 to q180; for example qArray[169] receives q170.
        qArray[160] = q161;
        qArray[161] = q162;
        qArray[162] = q163;
        qArray[163] = q164;
        qArray[164] = q165;
        qArray[165] = q166;
        qArray[166] = q167;
        qArray[167] = q168;
        qArray[168] = q169;
        qArray[169] = q170;
        qArray[170] = q171;
        qArray[171] = q172;
        qArray[172] = q173;
        qArray[173] = q174;
        qArray[174] = q175;
        qArray[175] = q176;
        qArray[176] = q177;
        qArray[177] = q178;
        qArray[178] = q179;
        qArray[179] = q180;

        // Indices 180 to 199 take q181 to q200; for example qArray[190] receives q191.
        qArray[180] = q181;
        qArray[181] = q182;
        qArray[182] = q183;
        qArray[183] = q184;
        qArray[184] = q185;
        qArray[185] = q186;
        qArray[186] = q187;
        qArray[187] = q188;
        qArray[188] = q189;
        qArray[189] = q190;
        qArray[190] = q191;
        qArray[191] = q192;
        qArray[192] = q193;
        qArray[193] = q194;
        qArray[194] = q195;
        qArray[195] = q196;
        qArray[196] = q197;
        qArray[197] = q198;
        qArray[198] = q199;
        qArray[199] = q200;

        // Indices 200 to 219 take q201 to q220; qArray[200] receives q201.
        qArray[200] = q201;
        qArray[201] = q202;
        qArray[202] = q203;
        qArray[203] = q204;
        qArray[204] = q205;
        qArray[205] = q206;
        qArray[206] = q207;
        qArray[207] = q208;
        qArray[208] = q209;
        qArray[209] = q210;
        qArray[210] = q211;
        qArray[211] = q212;
        qArray[212] = q213;
        qArray[213] = q214;
        qArray[214] = q215;
        qArray[215] = q216;
        qArray[216] = q217;
        qArray[217] = q218;
        qArray[218] = q219;
        // Index 219 is the last valid slot of a 220-element array, so q220 completes the bank. A
        // q221 would need the array to be longer before it could be stored at 220.
        qArray[219] = q220;

    }

}
