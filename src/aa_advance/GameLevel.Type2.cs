/*
 * Maps a level number to one call of copyArray with a fixed choice of CB, SD and optional Pin and
 * Port members. For some levels it first assigns ChallengeGamePlay._LaunchType, setPinCount,
 * setInitalPins or setOuterRadius. LevelOfType2 is the only method in this part of the partial
 * GameLevel class and returns nothing, so its whole effect lies in those assignments and in what
 * copyArray does with its arguments. Every case makes its assignments before it calls copyArray,
 * and copyArray is the last call before each break. Members that a case does not assign keep
 * whatever value they already held, because nothing here resets them.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace aa_advance
{
    partial class GameLevel
    {

        /// <summary>
        /// levelNumber selects exactly one case. Any value without its own label, such as 0, a
        /// negative number or 133, falls to default and gets the same copyArray arguments as level
        /// 1. The method throws nothing of its own and hands no value back.
        /// </summary>
        private void LevelOfType2(int levelNumber)
        {
            // C# matching ignores the order of the labels, which are not in numeric order here.
            // Placing default first does not make it match ahead of the numbered cases. A label
            // value may appear only once in the switch, so adding a level under a number that is
            // already used fails to compile.
            switch (levelNumber)
            {
                // Runs for every levelNumber that has no case label. Its arguments match case 1
                // exactly, so an unknown number loads level 1's setup rather than failing.
                default:

                    copyArray(CB0101, SD0101);

                    break;
                // Level 1 and the default share CB0101 and SD0101. If one of the two is changed
                // and the other is not, out-of-range numbers stop matching level 1.
                case 1:

                    copyArray(CB0101, SD0101);

                    break;
                // The four-argument form passes PinEmpty as the third argument whenever a Port
                // member is needed but the level has no Pin member of its own. The same pattern
                // recurs in cases 19, 46, 48, 50 and later.
                case 2:

                    copyArray(CB0101, SD0101, PinEmpty, Port0104);

                    break;
                // Three-argument calls add a Pin member after the CB and SD pair. Case 16 reuses
                // SD0103 and Pin0103 here with CB0153 in place of CB0103.
                case 5:

                    copyArray(CB0103, SD0103, Pin0103);

                    break;
                case 9:

                    copyArray(CB0102, SD0102);

                    break;
                case 10:

                    copyArray(CB9, SD9, Pin9);

                    break;
                case 14:

                    copyArray(CB1, SD1);

                    break;
                case 16:

                    copyArray(CB0153, SD0103, Pin0103);

                    break;
                case 17:

                    copyArray(CB0152, SD0102);

                    break;
                // Cases 16 to 19 reuse the SD members of cases 5, 9, 1 and 2 with different CB
                // members. Case 19 repeats case 18 and adds PinEmpty and Port0104, just as case 2
                // does for case 1.
                case 18:

                    copyArray(CB0151, SD0101);

                    break;
                case 19:

                    copyArray(CB0151, SD0101, PinEmpty, Port0104);

                    break;
                case 42:

                    copyArray(CB0171, SD0171);

                    break;
                // Cases 103 to 107 share CB0171 and SD0171 with case 42 and differ only in the
                // value written to ChallengeGamePlay._LaunchType, 2 through 6 in turn. Case 42
                // writes none, so at level 42 _LaunchType keeps whatever it held before.
                case 103:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0171, SD0171);

                    break;
                // Among cases 103 to 107, only case 104 also assigns setPinCount. The literal is
                // passed as it stands, and this method does no arithmetic on it.
                case 104:

                    setPinCount = (401020304);
                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0171, SD0171);

                    break;
                case 105:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0171, SD0171);

                    break;
                case 106:

                    ChallengeGamePlay._LaunchType = (5);
                    copyArray(CB0171, SD0171);

                    break;
                case 107:

                    ChallengeGamePlay._LaunchType = (6);
                    copyArray(CB0171, SD0171);

                    break;
                case 61:

                    copyArray(CB2, SD2);

                    break;
                case 63:

                    copyArray(CB5, SD5);

                    break;
                case 64:

                    copyArray(CB6, SD6);

                    break;
                // Cases 65 and 132 use the same CB8 and SD8 pair and differ only in the launch
                // type value, 3 against 4.
                case 65:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB8, SD8);

                    break;
                // Labels need not be contiguous. Case 132 sits here beside case 65 rather than
                // after case 131, and moving it would not change which code runs.
                case 132:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB8, SD8);

                    break;
                case 66:

                    copyArray(CB20, SD20, Pin20);

                    break;
                case 68:

                    copyArray(CB14, SD14);

                    break;
                case 69:

                    copyArray(CB15, SD15);

                    break;
                case 70:

                    copyArray(CB16, SD16);

                    break;
                case 72:

                    copyArray(CB18, SD18, Pin18);

                    break;
                // Cases 28 to 30, 37, 38 and 41 are repeated by cases 73 to 78 with the same
                // copyArray arguments and with _LaunchType set to 2. For example, case 73 passes
                // CB0116 and SD0116 exactly as this case does.
                case 28:

                    copyArray(CB0116, SD0116);

                    break;
                case 29:

                    // SD0117 is paired with CB0116 here and with CB0166 in case 38. CB and SD
                    // members combine freely across cases, so editing one member affects every
                    // level that passes it.
                    copyArray(CB0116, SD0117);

                    break;
                case 30:

                    // setPinCount is written only by the cases that list it. Case 75 repeats this
                    // case's copyArray arguments without that assignment, so level 75 sees
                    // whatever setPinCount already held.
                    setPinCount = (1010);
                    copyArray(CB0118, SD0118);

                    break;
                case 37:

                    copyArray(CB0166, SD0116);

                    break;
                case 38:

                    setPinCount = (1313);
                    copyArray(CB0166, SD0117);

                    break;
                case 41:

                    setPinCount = (1212);
                    copyArray(CB0168, SD0118);

                    break;
                case 43:

                    copyArray(CB7, SD7);

                    break;
                case 44:

                    copyArray(CB11, SD11);

                    break;
                case 45:

                    copyArray(CB12, SD12);

                    break;
                case 46:

                    // Port0129 is also passed by cases 57, 58, 82, 93 and 94, each with a
                    // different CB and SD combination from this one.
                    copyArray(CB0129, SD0129, PinEmpty, Port0129);

                    break;
                case 47:

                    copyArray(CB0128, SD0128);

                    break;
                case 48:

                    setPinCount = (1010);
                    copyArray(CB0130, SD0130, PinEmpty, Port0130);

                    break;
                case 49:

                    setPinCount = (1414);
                    copyArray(CB0119, SD0119);

                    break;
                case 50:

                    // Port0121 appears with SD0121 here and with SD0122 in cases 55 and 56. A Port
                    // member is therefore not tied to the SD member of the same number.
                    copyArray(CB0119, SD0121, PinEmpty, Port0121);

                    break;
                case 51:

                    copyArray(CB0120, SD0120);

                    break;
                case 52:

                    setPinCount = (12121212);
                    copyArray(CB0169, SD0119);

                    break;
                case 53:

                    copyArray(CB0170, SD0120);

                    break;
                case 54:

                    copyArray(CB0169, SD0121, PinEmpty, Port0121);

                    break;
                case 55:

                    setPinCount = (2020);
                    copyArray(CB0119, SD0122, PinEmpty, Port0121);

                    break;
                case 56:

                    setPinCount = (2222);
                    copyArray(CB0169, SD0122, PinEmpty, Port0121);

                    break;
                case 57:

                    // Only three cases assign setInitalPins: this one, case 40 and case 111, each
                    // with its own literal. Case 93 repeats this case's copyArray arguments but
                    // assigns a different setPinCount and no setInitalPins.
                    setPinCount = (606);
                    setInitalPins = (3030303);
                    copyArray(CB0169, SD0122, PinEmpty, Port0129);

                    break;
                case 58:

                    copyArray(CB0131, SD0129, PinEmpty, Port0129);

                    break;
                case 59:

                    setPinCount = (10101010);
                    copyArray(CB0121, SD0119);

                    break;
                case 60:

                    copyArray(CB0121, SD0121, PinEmpty, Port0121);

                    break;
                // Cases 67 and 71 come after case 60 in the launch-type-2 repeats as well, where
                // cases 97 and 98 reuse their arguments.
                case 67:

                    copyArray(CB13, SD13);

                    break;
                case 71:

                    copyArray(CB19, SD19);

                    break;
                // Cases 73 to 98 repeat, in order, the copyArray arguments of cases 28 to 30, 37,
                // 38, 41, 43 to 60, 67 and 71, and each also sets _LaunchType to 2. Their
                // setPinCount assignments do not follow the originals. Case 74 adds one that case
                // 29 lacks, and cases 75, 77, 78 and 84 drop the ones in cases 30, 38, 41 and 48.
                case 73:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0116, SD0116);

                    break;
                case 74:

                    setPinCount = (1414);
                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0116, SD0117);

                    break;
                case 75:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0118, SD0118);

                    break;
                case 76:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0166, SD0116);

                    break;
                case 77:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0166, SD0117);

                    break;
                case 78:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0168, SD0118);

                    break;
                case 79:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB7, SD7);

                    break;
                case 80:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB11, SD11);

                    break;
                case 81:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB12, SD12);

                    break;
                case 82:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0129, SD0129, PinEmpty, Port0129);

                    break;
                case 83:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0128, SD0128);

                    break;
                case 84:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0130, SD0130, PinEmpty, Port0130);

                    break;
                // Case 49 passes the same arguments but a different setPinCount literal. Each of
                // the two levels gets only its own assignment.
                case 85:

                    setPinCount = (11111111);
                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0119, SD0119);

                    break;
                case 86:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0119, SD0121, PinEmpty, Port0121);

                    break;
                case 87:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0120, SD0120);

                    break;
                case 88:

                    ChallengeGamePlay._LaunchType = (2);
                    setPinCount = (14141414);
                    copyArray(CB0169, SD0119);

                    break;
                case 89:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0170, SD0120);

                    break;
                case 90:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0169, SD0121, PinEmpty, Port0121);

                    break;
                case 91:

                    ChallengeGamePlay._LaunchType = (2);
                    setPinCount = (2323);
                    copyArray(CB0119, SD0122, PinEmpty, Port0121);

                    break;
                case 92:

                    ChallengeGamePlay._LaunchType = (2);
                    setPinCount = (2424);
                    copyArray(CB0169, SD0122, PinEmpty, Port0121);

                    break;
                case 93:

                    ChallengeGamePlay._LaunchType = (2);
                    setPinCount = (2626);
                    copyArray(CB0169, SD0122, PinEmpty, Port0129);

                    break;
                case 94:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0131, SD0129, PinEmpty, Port0129);

                    break;
                // Six pairs in this block both assign setPinCount. Case 95 and case 59 are the
                // only such pair that uses the same literal.
                case 95:

                    setPinCount = (10101010);
                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0121, SD0119);

                    break;
                case 96:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB0121, SD0121, PinEmpty, Port0121);

                    break;
                case 97:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB13, SD13);

                    break;
                case 98:

                    ChallengeGamePlay._LaunchType = (2);
                    copyArray(CB19, SD19);

                    break;
                // Cases 6 and 62 form a pair that cases 99 to 102 repeat, first with launch type 3
                // and then with 4. Cases 99 and 101 match case 6, and cases 100 and 102 match case
                // 62.
                case 6:

                    copyArray(CB0109, SD0109);

                    break;
                case 62:

                    copyArray(CB4, SD4);

                    break;
                case 99:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0109, SD0109);

                    break;
                case 100:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB4, SD4);

                    break;
                case 101:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0109, SD0109);

                    break;
                case 102:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB4, SD4);

                    break;
                // Every case from here through case 40 writes 3 to ChallengeGamePlay._LaunchType.
                // Cases 108 to 131 later repeat most of their copyArray arguments with 4.
                case 3:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0105, SD0105);

                    break;
                case 4:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0105, SD0109);

                    break;
                case 7:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0109, SD0110);

                    break;
                case 8:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0109, SD0111);

                    break;
                case 11:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0106, SD0106);

                    break;
                // Pin0107 goes with SD0107 here. Cases 13, 23, 114 and 119 pass Pin0107 together
                // with SD0108 and Port0108, so a Pin member is not tied to the SD member of the
                // same number.
                case 12:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0106, SD0107, Pin0107);

                    break;
                case 13:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0108, SD0108, Pin0107, Port0108);

                    break;
                case 15:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB3, SD3);

                    break;
                case 20:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0155, SD0105);

                    break;
                case 21:

                    setPinCount = (707);
                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0156, SD0106);

                    break;
                case 22:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0156, SD0107, Pin0107);

                    break;
                case 23:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0158, SD0108, Pin0107, Port0108);

                    break;
                case 24:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0159, SD0109);

                    break;
                case 25:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0159, SD0110);

                    break;
                case 26:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0159, SD0111);

                    break;
                // Same arguments and launch type as case 25. A change to one does not reach the
                // other, and the same holds for cases 121 and 123.
                case 27:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0159, SD0110);

                    break;
                case 31:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0112, SD0112);

                    break;
                case 32:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0112, SD0113);

                    break;
                case 33:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0114, SD0112);

                    break;
                case 34:

                    ChallengeGamePlay._LaunchType = (3);
                    setPinCount = (404);
                    copyArray(CB0114, SD0113);

                    break;
                case 35:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0162, SD0112);

                    break;
                case 36:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0162, SD0113);

                    break;
                case 39:

                    ChallengeGamePlay._LaunchType = (3);
                    copyArray(CB0164, SD0112);

                    break;
                // The only case that passes SDEQ rather than a numbered SD member. It makes three
                // assignments before copyArray, one of them to setInitalPins.
                case 40:

                    setPinCount = (2020202);
                    ChallengeGamePlay._LaunchType = (3);
                    setInitalPins = (303);
                    copyArray(CB0164, SDEQ);

                    break;
                // Cases 108 to 131 follow cases 3 to 40 one for one, in order: 108 matches 3, 109
                // matches 4, 110 matches 7. Extra assignments occur in cases 111, 112 and 114.
                // Cases 117 and 127 leave out the setPinCount writes of cases 21 and 34.
                case 108:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0105, SD0105);

                    break;
                case 109:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0105, SD0109);

                    break;
                case 110:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0109, SD0110);

                    break;
                case 111:

                    setInitalPins = (3);
                    setPinCount = (2020202);
                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0109, SD0111);

                    break;
                // setOuterRadius is assigned only here and in case 114, with different literals.
                // Other levels keep whatever value it held before.
                case 112:

                    setOuterRadius = (2020);
                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0106, SD0106);

                    break;
                case 113:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0106, SD0107, Pin0107);

                    break;
                case 114:

                    setPinCount = (404);
                    setOuterRadius = (20);
                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0108, SD0108, Pin0107, Port0108);

                    break;
                case 115:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB3, SD3);

                    break;
                // Cases 116 to 119 pair CB0155, CB0156 and CB0158 with the SD members that cases
                // 108, 112, 113 and 114 use.
                case 116:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0155, SD0105);

                    break;
                case 117:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0156, SD0106);

                    break;
                case 118:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0156, SD0107, Pin0107);

                    break;
                case 119:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0158, SD0108, Pin0107, Port0108);

                    break;
                case 120:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0159, SD0109);

                    break;
                case 121:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0159, SD0110);

                    break;
                case 122:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0159, SD0111);

                    break;
                case 123:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0159, SD0110);

                    break;
                // Cases 124 to 131 combine CB0112, CB0114, CB0162 and CB0164 each with SD0112 and
                // then with SD0113, so each of the eight pairs occurs once.
                case 124:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0112, SD0112);

                    break;
                case 125:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0112, SD0113);

                    break;
                case 126:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0114, SD0112);

                    break;
                case 127:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0114, SD0113);

                    break;
                case 128:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0162, SD0112);

                    break;
                case 129:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0162, SD0113);

                    break;
                case 130:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0164, SD0112);

                    break;
                // Last case. It departs from its counterpart, case 40, by passing SD0113 instead
                // of SDEQ and by assigning neither setPinCount nor setInitalPins.
                case 131:

                    ChallengeGamePlay._LaunchType = (4);
                    copyArray(CB0164, SD0113);

                    break;
            }
        }

    }
}
