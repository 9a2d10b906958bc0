/*
 * Lets the player pick word categories on a screen, then builds one combined word pool from the
 * picks before moving on to the next scene. Six toggle methods each flip their own counter between
 * 0 and 1, add or remove the category name in the static selectCategory list, and swap that
 * category's image. Start must run first: it resets the counters, empties the static selection and
 * pool, seeds the selection with two fixed entries and reassigns the six static word lists. Next
 * then reads the counters, not selectCategory, to append the picked lists to allCategory in a
 * fixed order before handing off to the SceneLoader. Every list is static, so all instances share
 * it and it persists across scene loads.
 */
using System.Collections.Generic;
using UnityEngine;
public class SelectCategoryController : MonoBehaviour
{
    /// <summary>
    /// Target images for the six toggles. Each toggle sets its image to spriteList[0] when picked
    /// and to its own sprite when unpicked, so every one of these must be assigned or the first
    /// toggle throws.
    /// </summary>
    public UnityEngine.UI.Image places;
    public UnityEngine.UI.Image people;
    public UnityEngine.UI.Image nature;
    public UnityEngine.UI.Image things;
    public UnityEngine.UI.Image verbs;
    public UnityEngine.UI.Image food;
    /// <summary>
    /// Pick counters, one per category. After each toggle call a counter is back to 0 (not picked)
    /// or 1 (picked), and Next treats exactly 1 as picked.
    /// </summary>
    int placesNum;
    int peopleNum;
    int natureNum;
    int thingsNum;
    int verbsNum;
    int foodNum;
    /// <summary>
    /// Index 0 is the shared picked look for every category. Indices 1 to 6 are the unpicked looks
    /// for places, people, nature, things, verbs and food in that order, so the array needs at
    /// least seven entries.
    /// </summary>
    public Sprite[] spriteList;
    /// <summary>
    /// Scene-changing helper used by Back and Next. It must be assigned in the inspector, since
    /// both methods call it without a null check.
    /// </summary>
    public SceneLoader load;
    /// <summary>
    /// Names of the categories picked so far, plus the two entries Start adds. Being static, it
    /// keeps its contents after this scene unloads, until the next Start clears it.
    /// </summary>
    public static List<string> selectCategory = new List<string>();
    /// <summary>
    /// Source word lists for the six categories. Start replaces each of them, so their contents are
    /// only set once this screen has started.
    /// </summary>
    public static List<string> placesCategory = new List<string>();
    public static List<string> peopleCategory = new List<string>();
    public static List<string> natureCategory = new List<string>();
    public static List<string> thingsCategory = new List<string>();
    public static List<string> verbsCategory = new List<string>();
    public static List<string> foodCategory = new List<string>();
    /// <summary>
    /// The combined word pool that Next fills from the picked categories. Start empties it, so it
    /// holds only the words of this game's picks.
    /// </summary>
    public static List<string> allCategory = new List<string>();
    //Return to game screen
    public void Back()
    {
        // Only the scene changes here. Counters and static lists keep their current values until
        // Start runs again.
        load.LoadBackScene();
    }

    //Selects and deselects different categories
    public void Places()
    {
        // The counter goes 0 to 1 on the first click and 1 to 2 on the second, which the block
        // below resets to 0. The two checks are separate ifs, but the value tested by the second
        // is never 2 right after the first one matches, so one call never both adds and removes.
        placesNum++;
        if (placesNum == 1)
        {
            // Because the counter alternates, "places" is added at most once per pick. A second
            // pick without an unpick between them cannot happen.
            selectCategory.Add("places");
            places.sprite = spriteList[0];
        }
        if (placesNum == 2)
        {
            // List.Remove drops only the first matching entry and returns false if none is found.
            // That cannot happen here, because the name was added when the counter reached 1.
            selectCategory.Remove("places");
            places.sprite = spriteList[1];
            // Resetting to 0 makes the next click count as a fresh pick, for example 0 to 1
            // (pick), 1 to 2 then 0 (unpick), 0 to 1 (pick again).
            placesNum = 0;
        }
    }
    /// <summary>
    /// Same toggle as Places, but with the people counter, the "people" name and unpicked sprite
    /// index 2.
    /// </summary>
    public void People()
    {
        peopleNum++;
        if (peopleNum == 1)
        {
            selectCategory.Add("people");
            people.sprite = spriteList[0];
        }
        if (peopleNum == 2)
        {
            selectCategory.Remove("people");
            // Index 2 is people's own unpicked look. Each category uses a different index here,
            // while the picked look is always index 0.
            people.sprite = spriteList[2];
            peopleNum = 0;
        }
    }
    /// <summary>
    /// Same toggle with the nature counter, the "nature" name and unpicked sprite index 3.
    /// </summary>
    public void Nature()
    {
        natureNum++;
        if (natureNum == 1)
        {
            selectCategory.Add("nature");
            nature.sprite = spriteList[0];
        }
        if (natureNum == 2)
        {
            selectCategory.Remove("nature");
            nature.sprite = spriteList[3];
            natureNum = 0;
        }
    }
    /// <summary>
    /// Same toggle with the things counter, the "things" name and unpicked sprite index 4.
    /// </summary>
    public void Things()
    {
        thingsNum++;
        if (thingsNum == 1)
        {
            selectCategory.Add("things");
            things.sprite = spriteList[0];
        }
        if (thingsNum == 2)
        {
            selectCategory.Remove("things");
            things.sprite = spriteList[4];
            thingsNum = 0;
        }
    }
    /// <summary>
    /// Same toggle with the verbs counter, the "verbs" name and unpicked sprite index 5.
    /// </summary>
    public void Verbs()
    {
        verbsNum++;
        if (verbsNum == 1)
        {
            selectCategory.Add("verbs");
            verbs.sprite = spriteList[0];
        }
        if (verbsNum == 2)
        {
            selectCategory.Remove("verbs");
            verbs.sprite = spriteList[5];
            verbsNum = 0;
        }
    }
    /// <summary>
    /// Same toggle with the food counter, the "food" name and unpicked sprite index 6, the highest
    /// index any toggle reads.
    /// </summary>
    public void Food()
    {
        foodNum++;
        if (foodNum == 1)
        {
            selectCategory.Add("food");
            food.sprite = spriteList[0];
        }
        if (foodNum == 2)
        {
            selectCategory.Remove("food");
            food.sprite = spriteList[6];
            foodNum = 0;
        }
    }
    //Adds the categories induvidually to the mix so you have access to specific words. allCategory will contain all words from these categories
    public void Next()
    {
        // Checks run in a fixed order: places, people, nature, things, verbs, food. The pool
        // therefore lists words in that category order, whatever order the player clicked in. For
        // example, picking food and then nature gives all nature words followed by all food words.
        if (placesNum == 1)
        {
            // AddRange copies the entries and keeps duplicates. Several words appear in more than
            // one source list (places shares some words with nature, things, verbs and food), and
            // some appear twice within one list, so the pool can hold the same word more than
            // once.
            allCategory.AddRange(placesCategory);
        }
        if (peopleNum == 1)
        {
            allCategory.AddRange(peopleCategory);
        }
        if (natureNum == 1)
        {
            allCategory.AddRange(natureCategory);
        }
        if (thingsNum == 1)
        {
            allCategory.AddRange(thingsCategory);
        }
        if (verbsNum == 1)
        {
            allCategory.AddRange(verbsCategory);
        }
        if (foodNum == 1)
        {
            allCategory.AddRange(foodCategory);
        }
        // If no category is picked, allCategory is empty at this point and this index throws
        // ArgumentOutOfRangeException, so the scene load below is not reached. With nature and
        // food picked, this prints "dog", the first nature word.
        print(allCategory[0]);
        // Count - 1 is the last index. With nature and food picked, it prints the final food
        // entry, "lemon lime and bitters".
        print(allCategory[allCategory.Count - 1]);
        // The pool is complete before this call. Calling Next again without Start in between would
        // append the picked lists a second time, because nothing here clears allCategory.
        load.LoadNextScene();
    }
    //Start is called before the first frame update
    void Start()
    {
        // Every category starts out not picked, which matches counter 0. The static selection and
        // pool are emptied below to match.
        placesNum = 0;
        // Fields already default to 0, so these lines matter when Start runs on an instance whose
        // counters have moved, keeping each counter in step with a selection that was just
        // emptied.
        peopleNum = 0;
        natureNum = 0;
        thingsNum = 0;
        verbsNum = 0;
        foodNum = 0;
        // These two entries are added to the emptied selection each time Start runs, so they do
        // not accumulate if this screen is loaded again.
        selectCategory.Clear();
        // Emptying the pool here is what stops words from an earlier game piling up, since Next
        // only ever appends.
        allCategory.Clear();
        // These two names are not tied to any counter, so no toggle adds or removes them. They
        // stay at the front of selectCategory ahead of any picked names.
        selectCategory.Add("all");
        selectCategory.Add("pick");

        // Each assignment replaces the static list with a new instance. This discards anything a
        // previous visit to this screen put there. It does not affect allCategory, which Next fills
        // from these lists.
        placesCategory = new List<string>() { "farm", "market", "church", "door", "tv", "shovel", "glasses", "glow stick", "dog", "cat", "elephant", "parrot", "anteater", "jesus", "bill gates", "elvis", "einstein", "capture", "apologize", "carry", "carve", "steak", "pizza", "curry", "bbq" };

        // The people list also contains verbs, foods, landmarks and objects. Whatever it holds is
        // added as a block when the people counter is 1.
        peopleCategory = new List<string>() { "add", "address", "adjust", "admire", "admit", "barack obama", "michael jordan", "amelia earhart", "steve jobs", "waffle", "cheesecake", "sandwhich", "burger", "statue of liberty", "big ben", "leaning tower of pisa", "empire state building", "knife", "book", "flower", "table", "spa", "dentist", "paris", "forest" };    

        // Nature is the largest block in this group. It repeats some words within itself, such as
        // "gold", "ant" and "bee", and every copy is added to the pool.
        natureCategory = new List<string>() {"dog","cat","elephant", "parrot", "anteater", "fox", "camel", "eagle", "whale", "ferret", "butterfly", "toad", "frog", "octopus", "ostrich", "flamingo", "dolphin", "echidna", "eel", "penguin", "wolf", "lizard", "giraffe", "gorilla", "shark", "bear", "hippo", "monkey", "kangaroo", "koala", "ant", "turtle", "lion", "beaver", "fish", "panda", "platypus", "spider", "rhino", "bee", "crocodile", "otter", "seahorse", "sloth", "tiger", "walrus", "wombat", "zebra", "bird", "chicken", "cow", "deer", "duck", "fly", "goat", "hamster", "horse", "kitten", "lobster", "owl", "pig", "puppy", "rabbit", "rat", "mouse", "sheep", "snail", "snake", "squirrel", "crane", "dinosaur", "donkey", "dove", "falcon", "goose", "grasshopper", "hornet", "jellyfish", "mosquito", "pigeon", "starfish", "turkey", "swan", "hedgehog", "cockroach", "chameleon", "pony", "ladybug", "berries", "dirt", "insects", "leaf", "moss", "water", "fire", "air", "rock", "flower", "poop", "tadpoles", "river", "creek", "lake", "ocean", "beehive", "bird nest", "mistletoe", "parasite", "log", "stick", "grass", "worm", "pine cone", "waterfall", "sand", "lava", "volcano", "mountain", "hill", "valley", "egg", "clay", "wood", "gold", "bark", "ash", "bamboo", "silk", "wool", "cotton", "flint", "granite", "obsidian", "sandstone", "gem", "copper", "iron", "gold", "silver", "soil", "sun", "moon", "star", "cobblestone", "gravel", "earth", "straw", "bone", "clam", "thorns", "caterpillar", "ant", "bee", "wasp", "beetle", "moth", "cricket", "dragonfly", "fungi", "mushroom", "bacteria", "virus", "stone", "onion", "cactus", "apricot", "banana", "bean", "blueberry", "cabbage", "cherry", "walnut", "root", "coconut", "daisy", "fern", "fig", "garlic", "grapfruit", "vine", "ivy", "lemon", "mango", "maple", "oak", "orange", "olive", "parsley", "peach", "peanut", "pear", "pineapple", "potato", "poppy", "rice", "rhubarb", "rose", "rosemary", "strawberry", "tulip", "succulent"};
        // Things also repeats entries, such as "tv", "car" and "lamp", and shares words with the
        // places and food lists.
        thingsCategory = new List<string>() { "door", "tv", "shovel", "glasses", "glow stick", "camera", "milk", "truck", "bus", "car", "train", "airplane", "hair brush", "bottle", "screw", "shampoo", "phone", "toothbrush", "glass", "plate", "perfume", "tomato", "chair", "cd", "button", "paper", "drawer", "watch", "chalk", "pencil", "mirror", "money", "knife", "book", "flower", "zipper", "table", "ring", "chocolate", "piano", "guitar", "fridge", "flag", "fork", "spoon", "card", "remote", "balloon", "sponge", "cup", "spring", "pants", "pot", "computer", "laptop", "doll", "window", "helmet", "lamp", "shirt", "needle", "eraser", "magnet", "keyboard", "usb", "nail", "wallet", "leg warmers", "street lights", "clamp", "soap", "thermometer", "deoderant", "purse", "newspaper", "brick", "lotion", "car", "toilet", "mouse pad", "couch", "desk", "sofa", "bracelet", "sandal", "air freshener", "candle", "bag", "checkbook", "nail file", "pillow", "towel", "shoes", "shoe lace", "sharpie", "vase", "speakers", "key chain", "credit card", "sticky note", "thread", "box", "tv", "blouse", "conditioner", "controller", "sand paper", "blanket", "bed", "boat", "wagon", "slipper", "puddle", "socks", "headphones", "canvas", "tape", "washing machine", "bow", "carrot", "grid paper", "lamp shade", "lip gloss", "tissue", "bible", "scarf", "thermostat", "pen", "ice cube tray", "trumpet", "pool stick", "bread", "bottle cap", "toothpaste", "rug", "tooth pick", "radio", "mop", "sunglasses", "phone charger", "piggy bank", "moisturiser", "grease", "lamp", "fan", "air conditioner", "spatula" };

        // The verbs list holds some words twice ("bear", "bid", "lie") and one entry with brackets
        // and commas. Entries are used exactly as written, with no splitting or trimming.
        verbsCategory = new List<string>() { "abide", "absorb", "accept", "accompany", "ache", "achieve", "acquire", "act", "add", "address", "adjust", "admire", "admit", "advise", "afford", "agree", "alight", "allow", "animate", "announce", "answer", "apologize", "appear", "applaud", "apply", "approach", "approve", "argue", "arise", "arrange", "arrest", "ask", "assert", "assort", "astonish", "attack", "attend", "attract", "audit", "avoid", "awake", "bang", "banish", "bash", "bat", "be (am,are)", "bear", "bear", "beat", "beautify", "become", "befall", "beg", "begin", "behave", "behold", "believe", "belong", "bend", "bereave", "beseech", "bet", "betray", "bid", "bid", "bind", "bite", "bleed", "bless", "blossom", "blow", "blur", "blush", "board", "boast", "boil", "bow", "box", "bray", "break", "breathe", "breed", "bring", "broadcast", "brush", "build", "burn", "burst", "bury", "bust", "buy", "buzz", "calculate", "call", "canvass", "capture", "caress", "carry", "carve", "cash", "cast", "catch", "cause", "cease", "celebrate", "challenge", "change", "charge", "chase", "chat", "check", "cheer", "chew", "chide", "chip", "choke", "choose", "classify", "clean", "cleave", "click", "climb", "cling", "close", "clothe", "clutch", "collapse", "collect", "colour", "come", "comment", "compare", "compel", "compete", "complain", "complete", "conclude", "conduct", "confess", "confine", "confiscate", "confuse", "congratulate", "connect", "connote", "conquer", "consecrate", "consent", "conserve", "consider", "consign", "consist", "console", "consort", "conspire", "constitute", "constrain", "construct", "construe", "consult", "contain", "contemn", "contend", "contest", "continue", "contract", "contradict", "contrast", "contribute", "contrive", "control", "convene", "converge", "converse", "convert", "convey", "convict", "convince", "coo", "cook", "cool", "co-operate", "cope", "copy", "correct", "correspond", "corrode", "corrupt", "cost", "cough", "counsel", "count", "course", "cover", "cower", "crack", "crackle", "crash", "crave", "create", "creep", "crib", "cross", "crowd", "crush", "cry", "curb", "cure", "curve", "cut", "cycle", "damage", "damp", "dance", "dare", "dash", "dazzle", "deal", "decay", "decide", "declare", "decorate", "decrease", "dedicate", "delay", "delete", "deny", "depend", "deprive", "derive", "describe", "desire", "destroy", "detach", "detect", "determine", "develop", "die", "differ", "dig", "digest", "dim", "diminish", "dine", "dip", "direct", "disappear", "discover", "discuss", "disobey", "display", "dispose", "distribute", "disturb", "disuse", "dive", "divide", "do", "donate", "download", "drag", "draw", "dream", "dress", "drill", "drink", "drive", "drop", "dry", "dump", "dwell", "dye", "earn", "eat", "educate", "empower", "empty", "encircle", "encourage", "encroach", "endanger", "endorse", "endure", "engrave", "enjoy", "enlarge", "enlighten", "enter", "envy", "erase", "escape", "evaporate", "exchange", "exclaim", "exclude", "exist", "expand", "expect", "explain", "explore", "express", "extend", "eye", "face", "fail", "faint", "fall", "fan", "fancy", "favour", "fax", "feed", "feel", "ferry", "fetch", "fight", "fill", "find", "finish", "fish", "fit", "fix", "fizz", "flap", "flash", "flee", "fling", "float", "flop", "fly", "fold", "follow", "forbid", "force", "forecast", "foretell", "forget", "forgive", "forlese", "form", "forsake", "found", "frame", "free", "freeze", "frighten", "fry", "fulfil", "gag", "gain", "gainsay", "gash", "gaze", "get", "give", "glance", "glitter", "glow", "go", "google", "govern", "grab", "grade", "grant", "greet", "grind", "grip", "grow", "guard", "guess", "guide", "handle", "hang", "happen", "harm", "hatch", "hate", "have", "heal", "hear", "heave", "help", "hew", "hide", "hinder", "hiss", "hit", "hoax", "hold", "hop", "hope", "horrify", "hug", "hum", "humiliate", "hunt", "hurl", "hurry", "hurt", "hush", "hustle", "hypnotize", "idealize", "identify", "idolize", "ignite", "ignore", "ill-treat", "illuminate", "illumine", "illustrate", "imagine", "imbibe", "imitate", "immerse", "immolate", "immure", "impair", "impart", "impeach", "impede", "impel", "impend", "imperil", "impinge", "implant", "implicate", "implode", "implore", "imply", "import", "impose", "impress", "imprint", "imprison", "improve", "inaugurate", "incise", "include", "increase", "inculcate", "indent", "indicate", "induce", "indulge", "infect", "infest", "inflame", "inflate", "inflect", "inform", "infringe", "infuse", "ingest", "inhabit", "inhale", "inherit", "initiate", "inject", "injure", "inlay", "innovate", "input", "inquire", "inscribe", "insert", "inspect", "inspire", "install", "insult", "insure", "integrate", "introduce", "invent", "invite", "join", "jump", "justify", "keep", "kick", "kid", "kill", "kiss", "kneel", "knit", "knock", "know", "lade", "land", "last", "latch", "laugh", "lay", "lead", "leak", "lean", "leap", "learn", "leave", "leer", "lend", "let", "lick", "lie", "lie", "lift", "light", "like", "limp", "listen", "live", "look", "lose", "love", "magnify", "maintain", "make", "manage", "march", "mark", "marry", "mash", "match", "matter", "mean", "measure", "meet", "melt", "merge", "mew", "migrate", "milk", "mind", "mislead", "miss", "mistake", "misuse", "mix", "moan", "modify", "moo", "motivate", "mould", "moult", "move", "mow", "multiply", "murmur", "nail", "nap", "need", "neglect", "nip", "nod", "note", "notice", "notify", "nourish", "nurse", "obey", "oblige", "observe", "obstruct", "obtain", "occupy", "occur", "offer", "offset", "omit", "ooze", "open", "operate", "opine", "oppress", "opt", "optimize", "order", "organize", "originate", "output", "overflow", "overtake", "owe", "own", "pacify", "paint", "pardon", "part", "partake", "participate", "pass", "paste", "pat", "patch", "pause", "pay", "peep", "perish", "permit", "persuade", "phone", "place", "plan", "play", "plead", "please", "plod", "plot", "pluck", "ply", "point", "polish", "pollute", "ponder", "pour", "pout", "practise", "praise", "pray", "preach", "prefer", "prepare", "prescribe", "present", "preserve", "preset", "preside", "press", "pretend", "prevent", "print", "proceed", "produce", "progress", "prohibit", "promise", "propose", "prosecute", "protect", "prove", "provide", "pull", "punish", "purify", "push", "put", "qualify", "quarrel", "question", "quit", "race", "rain", "rattle", "reach", "read", "realize", "rebuild", "recall", "recast", "receive", "recite", "recognize", "recollect", "recur", "redo", "reduce", "refer", "reflect", "refuse", "regard", "regret", "relate", "relax", "rely", "remain", "remake", "remove", "rend", "renew", "renounce", "repair", "repeat", "replace", "reply", "report", "request", "resell", "resemble", "reset", "resist", "resolve", "respect", "rest", "restrain", "retain", "retch", "retire", "return", "reuse", "review", "rewind", "rid", "ride", "ring", "rise", "roar", "rob", "roll", "rot", "rub", "rule", "run", "rush", "sabotage", "sack", "sacrifice", "sadden", "saddle", "sag", "sail", "sally", "salute", "salvage", "salve", "sample", "sanctify", "sanction", "sap", "saponify", "sash", "sashay", "sass", "sate", "satiate", "satirise", "satisfy", "saturate", "saunter", "save", "savor", "savvy", "saw", "say", "scab", "scabble", "scald", "scale", "scam", "scan", "scant", "scar", "scare", "scarify", "scarp", "scat", "scatter", "scold", "scorch", "scowl", "scrawl", "scream", "screw", "scrub", "search", "seat", "secure", "see", "seek", "seem", "seize", "select", "sell", "send", "sentence", "separate", "set", "sever", "sew", "shake", "shape", "share", "shatter", "shave", "shear", "shed", "shine", "shirk", "shit", "shiver", "shock", "shoe", "shoot", "shorten", "shout", "show", "shrink", "shun", "shut", "sight", "signal", "signify", "sing", "sink", "sip", "sit", "ski", "skid", "slam", "slay", "sleep", "slide", "slim", "sling", "slink", "slip", "slit", "smash", "smell", "smile", "smite", "smooth", "smother", "snap", "snatch", "sneak", "sneeze", "sniff", "soar", "sob", "solicit", "solve", "soothe", "sort", "sow", "sparkle", "speak", "speed", "spell", "spend", "spill", "spin", "spit", "split", "spoil", "spray", "spread", "spring", "sprout", "squeeze", "stand", "stare", "start", "state", "stay", "steal", "steep", "stem", "step", "sterilize", "stick", "stimulate", "sting", "stink", "stir", "stitch", "stoop", "stop", "store", "strain", "stray", "stress", "stretch", "strew", "stride", "strike", "string", "strive", "study", "submit", "subscribe", "subtract", "succeed", "suck", "suffer", "suggest", "summon", "supply", "support", "suppose", "surge", "surmise", "surpass", "surround", "survey", "survive", "swallow", "sway", "swear", "sweat", "sweep", "swell", "swim", "swing", "swot", "take", "talk", "tap", "taste", "tax", "teach", "tear", "tee", "tell", "tempt", "tend", "terminate", "terrify", "test", "thank", "think", "thrive", "throw", "thrust", "thump", "tie", "tire", "toss", "touch", "train", "trample", "transfer", "transform", "translate", "trap", "travel", "tread", "treasure", "treat", "tree", "tremble", "triumph", "trust", "try", "turn", "type", "typeset", "understand", "undo", "uproot", "upset", "urge", "use", "utter", "value", "vanish", "vary", "verify", "vex", "vie", "view", "violate", "vomit", "wake", "walk", "wander", "want", "warn", "waste", "watch", "water", "wave", "wax", "waylay", "wear", "weave", "wed", "weep", "weigh", "welcome", "wend", "wet", "whip", "whisper", "win", "wind", "wish", "withdraw", "work", "worry", "worship", "wring", "write", "yawn", "yell", "yield", "zoom"};

        // Food repeats several entries, for example "lamb", "pho", "eel" and "churros", and mixes
        // dishes, ingredients, drinks, cooking methods and diet terms. Each entry becomes one pool
        // word when the food counter is 1.
        foodCategory = new List<string>() {"abalone","alligator","baklava","ribs","bird nest soup","biscuits and gravy","truffle","calamari","carp","caviar","cheese fondue","chicken and waffles","chicken","cow","lamb","pig","beef","lamb","pork","churros","clam chowder","crickets","wine","eel","eggs benedict","fish tacos","spring rolls","pie","goat","goat milk","milk","honeycomb","kangaroo","key lime pie","wagyu beef","kobe beef","lobster","mimosa","octopus","okra","pavlova","philly cheese steak","pho","ice cream","oysters","squirrel","fries","chips","tartare","sorbet","gelato","tom yum","wasabi","fish","steak","pizza","crab","curry","bbq","pancake","waffle","cheesecake","sandwhich","burger","squid","salmon","venison","shark","sushi","barramundi","reindeer","kebab","scallops","meat pie","mango","durian","tapas","haggis","dominos","mcdonalds","carls jr","burger king","starbucks","chick-fil-a","kfc","little caesars","pizza hut","wendys","dennys","ben and jerrys","applebees","arbys","subway","taco bell","del taco","in-n-out burger","hungry jacks","red rooster","jolibee","papa johns pizza","dunkin donuts","chipotle","nandos","cheesecake factory","sizzler","7 eleven","honey","snow cone","custard","hotdog","cookie","blt","baked beans","pumpkin pie","potato pie","shrimp","burrito","taco","nachos","quesadilla","lime","mac and cheese","kosher","vegan","vegeterian","milkshake","smoothie","milky way","oreos","kit kat","pho","banh mi","pulled pork","gyoza","ramen","fried chicken","kimchi","peking duck","dim sum","pad thai","ceviche","corn","poke","apple","risotto","falafel","hummus","ratatouille","almond","avocado","beet","bell pepper","blackberry","raspberry","tea","iced tea","black tea","green tea","broccoli","brown rice","white rice","jasmine rice","sticky rice","brussel sprouts","coffee","cranberries","dark chocolate","chocolate","white chocolate","milk chocolate","edamame","egg","ginger","greek yogurt","yogurt","kale","lentil","oatmeal","olive oil","orange","pistachio","pomegranate","potato","quinoa","red wine","sardine","seaweed","skim milk","spinach","strawberries","sweet potato","tumeric","tuna","walnut","water","white tea","nerds","skittles","starburst","tootsie roll","warheads","gummy bears","jelly bean","coca cola","coke","solo","jelly","frog legs","pigeon","escargot","tortilla","pasta","thai green curry","olive","feta cheese","mozzarella","parmesean","couscous","aioli","tabasco","sriracha","liver","spam","corndog","french fries","pretzel","bagel","donut","poutine","duck","onion soup","toast","boiled egg","omelet","scrambled eggs","salad","mashed potato","guacamole","bacon","gravy","cupcake","bruschetta","cake","lasagna","chicken soup","carbonara","apple pie","sticky date pudding","mayo","bread","turkey","chicken nuggets","doritos","juice","pepsi","snickers","submarine sandwhich","spaghetti","fish and chips","crepe","flan","chili con carne","pocky","bi bim bap","korean bbq","liver pate","popcorn","stinky tofu","ketchup","crab","croissant","brownie","egg tart","hamburger","wrap","salami","pepperoni","sausage roll","meatloaf","pear","artichoke","bok choy","blood orange","boysenberry","squash","pepper","cantalope","cabbage","carrot","cherry","celery","cauliflower","cucumber","chive","dragon fruit","eggplant","fig","garlic","green onion","grape","melon","jalapeno","madarin","mushroom","mint","okra","pineapple","pinto beans","rhubarb","rice","spinach","snow pea","tangerine","watermellon","vanilla","zucchini","swiss cheese","rye bread","tuna","tuna sandwhich","tuna salad","chicken pot pie","candy corn","kale","cookie","cookie dough","kumquat","parsley","corriander","papaya","radish","taro","parsnip","asparagus","leek","fennel","kiwi","lemon","cod","chickpeas","soy sauce","soybeans","tofu","barley","cereal","dessert","gatorade","cheetos","canned soup","jam","peanut butter","butter","spam musubi","krispy kreme","chicken feet","brain","eel","catfish","anchovy","pork belly","fried ice cream","grilled cheese","tomato soup","chicken noodle soup","bolognese","stir fry","coleslaw","sauerkraut","schintzel","dumpling","champagne","blue cheese","clam chowder","snail","ox tail","mozzarella sticks","churros","butter chicken","big mac","mimosa","tiramisu","parfait","mochi","mars bar","gumbo","fairy bread","toffee","gnocchi","marshmallow","ice cream cake","turnip","crab cake","quail egg","creme brulee","panna cotta","english breakfast","beef wellington","mousse","macaroon","cayenne","vinegar","cinnamon","lingonberry","greek yogurt","goji berry","biscuit","muffin","curly fries","nutella","pb and j sandwhich","instant noodles","ice","chocolate milk","skittles","smarties","creme egg","starburst","nerds","curly wurly","pringles","mentos","fudge","jawbreaker","ben and jerrys","laksa","tom yum soup","guava","corn flakes","cashew","chili","carolina reaper","ghost pepper","habanero","syrup","cracker","date","dill","parmesan","espresso","cappuccino","flat white","long black","macchiato","latte","americano","horseradish","trout","sour cream","peanut allergy","dairy","msg","lactose","gluten","soy","gluten free","lactose intolerant","cold brew","boiled","fried","steamed","shaken","stirred","mixed","mocha","frappe","instant coffee","carton","beer","vodka","whiskey","brandy","rum","gin","tequila","cider","ale","lager","fortified wine","lemon lime and bitters"};
    }

    // Update is called once per frame
    void Update()
    {

    }
}
