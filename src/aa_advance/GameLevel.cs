/*
 * Picks and loads the layout for a numbered level. A single shared GameLevel, reached through
 * Instance, takes a 1-based level number in Level and looks up its packed entry in ArrayLevel. It
 * splits that entry into a type (the thousands) and a sub-level (the remainder), resets its
 * per-level override fields, and sets setGameType and ChallengeGamePlay._LaunchType. It then
 * passes the sub-level to the matching LevelOfType method. LevelOfType1 maps each sub-level to one
 * copyArray call with a CB array and an SD array, sometimes followed by a Pin array and a Port
 * array, and some cases also set setPinCount, setOuterRadius or a different launch type. The
 * instance outlives each call, so every Level call overwrites what the previous one left.
 */
namespace aa_advance
{
    internal partial class GameLevel
    {
        /// <summary>
        /// Holds the one instance that Instance hands out; it is null until the first read.
        /// </summary>
        private static GameLevel gameLevel;
        /// <summary>
        /// Keeps the type decoded by the most recent Level call; an entry of 1042 sets it to 1.
        /// </summary>
        private static int gameType;
        /// <summary>
        /// Reset to -1 at the start of every Level call; no case in LevelOfType1 assigns it.
        /// </summary>
        private int AddPin;
        private Col StructCol;

        /// <summary>
        /// Per-level overrides. Level resets each to -1 (setRotationSpeed to -100) before dispatch,
        /// and LevelOfType1 assigns setPinCount or setOuterRadius in only a few cases, so a field
        /// still holding its reset value after dispatch was not set by the chosen case.
        /// </summary>
        private int setPinCount, setPinSpeed, setOuterRadius, 
            setInitalPins, setRotationSpeed;

        /// <summary>
        /// Creates the instance on the first read and returns the same object on every later read,
        /// so the fields above carry over from one Level call to the next.
        /// </summary>
        public static GameLevel Instance
        {
            get
            {
                if (gameLevel == null)
                {
                    gameLevel = new GameLevel();
                }
                return gameLevel;
            }
        }

        /// <summary>
        /// Loads level levelNumber, counted from 1. The entry ArrayLevel[levelNumber - 1] packs the
        /// type in its thousands and the sub-level in the remainder. For example, an entry of 1042
        /// gives gameType 1042 / 1000 = 1 and sub-level 1042 % 1000 = 42, so setGameType is set for
        /// type 1 and LevelOfType1(42) sets setPinCount and copies CB0171 with SD0171. A
        /// levelNumber of 0, or one above the array length, throws IndexOutOfRangeException.
        /// </summary>
        public void Level(int levelNumber)
        {
            // The reset has to come first because the instance is shared. Without it, an override
            // such as setPinCount = 1212 from an earlier level would still be in place for a level
            // whose case never assigns it.
            AddPin = -1;
            setPinCount = -1;
            setPinSpeed = -1;
            setOuterRadius = -1;
            setInitalPins = -1;
            // Rotation speed resets to -100, not to -1 like the other fields.
            setRotationSpeed = -100;
            // Integer division drops the remainder, so entries 1000 to 1999 all give type 1; each
            // case below recomputes the remainder with % 1000.
            gameType = ArrayLevel[levelNumber - 1] / 1000;
            // Launch type 1 is set before dispatch, so it holds for any sub-level whose case
            // assigns no other value. Cases 73 to 149 in LevelOfType1 replace it afterwards, which
            // only works while this line stays ahead of the switch.
            ChallengeGamePlay._LaunchType = 1;
            // Types 1, 2 and 4 to 11 are the only ones with a case. Any other quotient, such as 3
            // or 12, matches nothing: setGameType keeps its previous value, copyArray is not
            // called, and the level keeps launch type 1 and the reset values above.
            switch (gameType)
            {
                // Each case assigns a setGameType value for its type, then passes the sub-level
                // (entry % 1000) to that type's handler.
                case 1:
                    setGameType = 1010101;
                    LevelOfType1(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 2:
                    setGameType = 2020202;
                    LevelOfType2(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 4:
                    setGameType = 4040404;
                    LevelOfType4(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 5:
                    setGameType = 5050505;
                    LevelOfType5(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 6:
                    setGameType = 6060606;
                    LevelOfType6(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 7:
                    setGameType = 7070707;
                    LevelOfType7(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 8:
                    setGameType = 8080808;
                    LevelOfType8(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 9:
                    setGameType = 9090909;
                    LevelOfType9(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 10:
                    setGameType = 1010101010;
                    LevelOfType10(ArrayLevel[levelNumber - 1] % 1000);
                    break;
                case 11:
                    setGameType = 1111111111;
                    LevelOfType11(ArrayLevel[levelNumber - 1] % 1000);
                    break;
            }
        }

        /// <summary>
        /// Chooses the layout for a type-1 sub-level (0 to 999) by passing arrays to copyArray: a
        /// CB array and an SD array, then optionally a Pin array and a Port array. When a Port is
        /// needed without pins, PinEmpty fills the Pin position. Sub-levels fall into bands: 1 to
        /// 72 keep launch type 1, 73 to 82 alternate between 3 and 4, 83 to 105 use 2, 106 to 127
        /// use 3, and 128 to 149 use 4.
        /// </summary>
        private void LevelOfType1(int levelNumber)
        {
            // Case order does not affect matching, so placing 37, 38 and 41 after 42 and 43
            // changes nothing. C# rejects duplicate labels, so each sub-level reaches exactly one
            // branch.
            switch (levelNumber)
            {
                // Any sub-level without its own label, including 0 and anything above 149, lands
                // here and loads the same arrays as sub-level 1.
                default:
                    copyArray(CB0101, SD0101);
                    break;
                case 1:
                    copyArray(CB0101, SD0101);
                    break;
                case 2:
                    // Uses the same CB and SD pair as sub-level 1, but with PinEmpty in the Pin
                    // position so that Port0104 can be passed fourth; sub-level 19 does the same
                    // with CB0151.
                    copyArray(CB0101, SD0101, PinEmpty, Port0104);
                    break;
                case 3:
                    copyArray(CB0105, SD0105);
                    break;
                case 4:
                    copyArray(CB0105, SD0109);
                    break;
                case 5:
                    // The three-argument form adds a Pin array with no Port array. Sub-level 16
                    // pairs the same SD0103 and Pin0103 with CB0153.
                    copyArray(CB0103, SD0103, Pin0103);
                    break;
                case 6:
                    copyArray(CB0109, SD0109);
                    break;
                case 7:
                    copyArray(CB0109, SD0110);
                    break;
                case 8:
                    copyArray(CB0109, SD0111);
                    break;
                case 9:
                    copyArray(CB0102, SD0102);
                    break;
                case 10:
                    copyArray(CB9, SD9, Pin9);
                    break;
                case 11:
                    copyArray(CB0106, SD0106);
                    break;
                case 12:
                    copyArray(CB0106, SD0107, Pin0107);
                    break;
                case 13:
                    copyArray(CB0108, SD0108, Pin0107, Port0108);
                    break;
                case 14:
                    copyArray(CB1, SD1);
                    break;
                case 15:
                    copyArray(CB3, SD3);
                    break;
                case 16:
                    copyArray(CB0153, SD0103, Pin0103);
                    break;
                case 17:
                    copyArray(CB0152, SD0102);
                    break;
                case 18:
                    copyArray(CB0151, SD0101);
                    break;
                case 19:
                    copyArray(CB0151, SD0101, PinEmpty, Port0104);
                    break;
                case 20:
                    copyArray(CB0155, SD0105);
                    break;
                case 21:
                    copyArray(CB0156, SD0106);
                    break;
                case 22:
                    copyArray(CB0156, SD0107, Pin0107);
                    break;
                case 23:
                    copyArray(CB0158, SD0108, Pin0107, Port0108);
                    break;
                case 24:
                    copyArray(CB0159, SD0109);
                    break;
                case 25:
                    copyArray(CB0159, SD0110);
                    break;
                case 26:
                    copyArray(CB0159, SD0111);
                    break;
                // Loads the same arrays as sub-level 25; sub-levels 117 and 139 repeat this
                // pairing with launch types 3 and 4.
                case 27:
                    copyArray(CB0159, SD0110);
                    break;
                case 28:
                    copyArray(CB0116, SD0116);
                    break;
                case 29:
                    copyArray(CB0116, SD0117);
                    break;
                case 30:
                    copyArray(CB0118, SD0118);
                    break;
                case 31:
                    copyArray(CB0112, SD0112);
                    break;
                case 32:
                    copyArray(CB0112, SD0113);
                    break;
                case 33:
                    copyArray(CB0114, SD0112);
                    break;
                case 34:
                    copyArray(CB0114, SD0113);
                    break;
                case 35:
                    copyArray(CB0162, SD0112);
                    break;
                case 36:
                    copyArray(CB0162, SD0113);
                    break;
                case 39:
                    copyArray(CB0164, SD0112);
                    break;
                case 40:
                    copyArray(CB0164, SD0113);
                    break;
                case 42:
                    // Sub-level 42 is the only one that sets setPinCount to this value. Sub-levels
                    // 126 and 148 load the same CB0171 and SD0171 arrays but leave setPinCount at
                    // its reset value.
                    setPinCount = 102030404;
                    copyArray(CB0171, SD0171);
                    break;
                case 43:
                    copyArray(CB7, SD7);
                    break;
                case 37:
                    copyArray(CB0166, SD0116);
                    break;
                case 38:
                    copyArray(CB0166, SD0117);
                    break;
                case 41:
                    copyArray(CB0168, SD0118);
                    break;
                case 44:
                    copyArray(CB11, SD11);
                    break;
                case 45:
                    copyArray(CB12, SD12);
                    break;
                case 46:
                    copyArray(CB0129, SD0129, PinEmpty, Port0129);
                    break;
                case 47:
                    copyArray(CB0128, SD0128);
                    break;
                case 48:
                    copyArray(CB0130, SD0130, PinEmpty, Port0130);
                    break;
                case 49:
                    // setOuterRadius is assigned only here and in sub-level 55. Sub-level 94 loads
                    // the same arrays with launch type 2 but no radius override.
                    setOuterRadius = 20202020;
                    copyArray(CB0119, SD0119);
                    break;
                case 50:
                    copyArray(CB0119, SD0121, PinEmpty, Port0121);
                    break;
                case 51:
                    copyArray(CB0120, SD0120);
                    break;
                case 52:
                    copyArray(CB0169, SD0119);
                    break;
                case 53:
                    copyArray(CB0170, SD0120);
                    break;
                case 54:
                    copyArray(CB0169, SD0121, PinEmpty, Port0121);
                    break;
                case 55:
                    // Sub-level 100 reuses these arrays with launch type 2 and setPinCount 2424,
                    // but with no radius override. Sub-levels 56 and 57 change only the CB or Port
                    // array and use their own pin counts.
                    setOuterRadius = 20202020;
                    setPinCount = 1212;
                    copyArray(CB0119, SD0122, PinEmpty, Port0121);
                    break;
                case 56:
                    setPinCount = 2020;
                    copyArray(CB0169, SD0122, PinEmpty, Port0121);
                    break;
                case 57:
                    setPinCount = 2525;
                    copyArray(CB0169, SD0122, PinEmpty, Port0129);
                    break;
                case 58:
                    copyArray(CB0131, SD0129, PinEmpty, Port0129);
                    break;
                case 59:
                    // Sub-level 104 loads the same CB0121 and SD0119 pair with launch type 2 but
                    // without this pin-count override.
                    setPinCount = 14141414;
                    copyArray(CB0121, SD0119);
                    break;
                case 60:
                    copyArray(CB0121, SD0121, PinEmpty, Port0121);
                    break;
                case 61:
                    copyArray(CB20, SD20, Pin20);
                    break;
                case 62:
                    copyArray(CB2, SD2);
                    break;
                case 63:
                    copyArray(CB4, SD4);
                    break;
                case 64:
                    copyArray(CB5, SD5);
                    break;
                case 65:
                    copyArray(CB6, SD6);
                    break;
                case 66:
                    copyArray(CB19, SD19);
                    break;
                case 67:
                    copyArray(CB8, SD8);
                    break;
                case 68:
                    copyArray(CB13, SD13);
                    break;
                case 69:
                    copyArray(CB14, SD14);
                    break;
                case 70:
                    copyArray(CB15, SD15);
                    break;
                case 71:
                    copyArray(CB16, SD16);
                    break;
                case 72:
                    copyArray(CB18, SD18, Pin18);
                    break;
                case 73:
                    // Sub-levels 73 to 82 reload the layouts of sub-levels 3, 4, 6, 7 and 8 in
                    // pairs, the first of each pair with launch type 3 and the second with 4. For
                    // example, 73 and 74 both repeat sub-level 3, and 81 and 82 both repeat
                    // sub-level 8.
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0105, SD0105);
                    break;
                case 74:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0105, SD0105);
                    break;
                case 75:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0105, SD0109);
                    break;
                case 76:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0105, SD0109);
                    break;
                case 77:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0109, SD0109);
                    break;
                case 78:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0109, SD0109);
                    break;
                case 79:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0109, SD0110);
                    break;
                case 80:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0109, SD0110);
                    break;
                case 81:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0109, SD0111);
                    break;
                case 82:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0109, SD0111);
                    break;
                // Sub-levels 83 to 105 set launch type 2 and repeat, in order, the arrays of
                // sub-levels 28, 29, 30, 37, 38, 41 and 44 to 60. The pin-count and radius
                // overrides are not all carried over: they differ from the originals in 93, 94,
                // 100, 102 and 104.
                case 83:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0116, SD0116);
                    break;
                case 84:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0116, SD0117);
                    break;
                case 85:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0118, SD0118);
                    break;
                case 86:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0166, SD0116);
                    break;
                case 87:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0166, SD0117);
                    break;
                case 88:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0168, SD0118);
                    break;
                case 89:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB11, SD11);
                    break;
                case 90:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB12, SD12);
                    break;
                case 91:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0129, SD0129, PinEmpty, Port0129);
                    break;
                case 92:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0128, SD0128);
                    break;
                case 93:
                    // Sub-level 48 loads the same arrays without touching setPinCount; this
                    // launch-type-2 copy also sets it to 1212.
                    setPinCount = 1212;
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0130, SD0130, PinEmpty, Port0130);
                    break;
                case 94:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0119, SD0119);
                    break;
                case 95:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0119, SD0121, PinEmpty, Port0121);
                    break;
                case 96:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0120, SD0120);
                    break;
                case 97:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0169, SD0119);
                    break;
                case 98:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0170, SD0120);
                    break;
                case 99:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0169, SD0121, PinEmpty, Port0121);
                    break;
                case 100:
                    ChallengeGamePlay._LaunchType = 2;
                    setPinCount = 2424;
                    copyArray(CB0119, SD0122, PinEmpty, Port0121);
                    break;
                case 101:
                    setPinCount = 2020;
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0169, SD0122, PinEmpty, Port0121);
                    break;
                case 102:
                    setPinCount = 2020;
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0169, SD0122, PinEmpty, Port0129);
                    break;
                case 103:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0131, SD0129, PinEmpty, Port0129);
                    break;
                case 104:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0121, SD0119);
                    break;
                case 105:
                    ChallengeGamePlay._LaunchType = 2;
                    copyArray(CB0121, SD0121, PinEmpty, Port0121);
                    break;
                // Sub-levels 106 to 127 set launch type 3 and repeat, in order, the arrays of 11,
                // 12, 13, 15, 20 to 27 and 31 to 33, then 35, 36, 39, 40, 42 and 43. Sub-level 121
                // sits between 33's and 35's copies and pairs CB0114 with SD0114, where sub-level
                // 34 uses SD0113.
                case 106:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0106, SD0106);
                    break;
                case 107:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0106, SD0107, Pin0107);
                    break;
                case 108:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0108, SD0108, Pin0107, Port0108);
                    break;
                case 109:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB3, SD3);
                    break;
                case 110:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0155, SD0105);
                    break;
                case 111:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0156, SD0106);
                    break;
                case 112:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0156, SD0107, Pin0107);
                    break;
                case 113:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0158, SD0108, Pin0107, Port0108);
                    break;
                case 114:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0159, SD0109);
                    break;
                case 115:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0159, SD0110);
                    break;
                case 116:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0159, SD0111);
                    break;
                case 117:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0159, SD0110);
                    break;
                case 118:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0112, SD0112);
                    break;
                case 119:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0112, SD0113);
                    break;
                case 120:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0114, SD0112);
                    break;
                case 121:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0114, SD0114);
                    break;
                case 122:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0162, SD0112);
                    break;
                case 123:
                    // Sub-level 36, which loads this layout, leaves setPinCount alone; this
                    // launch-type-3 copy sets it to 404.
                    setPinCount = 404;
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0162, SD0113);
                    break;
                case 124:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0164, SD0112);
                    break;
                case 125:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0164, SD0113);
                    break;
                case 126:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB0171, SD0171);
                    break;
                case 127:
                    ChallengeGamePlay._LaunchType = 3;
                    copyArray(CB7, SD7);
                    break;
                // Sub-levels 128 to 149 set launch type 4 and repeat, in order, the arrays of 11,
                // 12, 13, 15, 20 to 27, 31 to 36, 39, 40, 42 and 43. Sub-level 147 is the
                // exception: it pairs CB0164 with SDEQ instead of SD0113.
                case 128:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0106, SD0106);
                    break;
                case 129:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0106, SD0107, Pin0107);
                    break;
                case 130:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0108, SD0108, Pin0107, Port0108);
                    break;
                case 131:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB3, SD3);
                    break;
                case 132:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0155, SD0105);
                    break;
                case 133:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0156, SD0106);
                    break;
                case 134:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0156, SD0107, Pin0107);
                    break;
                case 135:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0158, SD0108, Pin0107, Port0108);
                    break;
                case 136:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0159, SD0109);
                    break;
                case 137:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0159, SD0110);
                    break;
                case 138:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0159, SD0111);
                    break;
                case 139:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0159, SD0110);
                    break;
                case 140:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0112, SD0112);
                    break;
                case 141:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0112, SD0113);
                    break;
                case 142:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0114, SD0112);
                    break;
                case 143:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0114, SD0113);
                    break;
                case 144:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0162, SD0112);
                    break;
                case 145:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0162, SD0113);
                    break;
                case 146:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0164, SD0112);
                    break;
                case 147:
                    ChallengeGamePlay._LaunchType = 4;
                    // No other case uses SDEQ; the matching sub-level 40 and its launch-type-3
                    // copy 125 use SD0113 in this position.
                    copyArray(CB0164, SDEQ);
                    break;
                case 148:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB0171, SD0171);
                    break;
                case 149:
                    ChallengeGamePlay._LaunchType = 4;
                    copyArray(CB7, SD7);
                    break;
            }
        }
    }
}
