/*
 * Sets up one numbered level of this level type by writing its settings into shared game state
 * before play begins. A single switch maps the level number to a row of the BreakTime table, whose
 * two columns become ChallengeGamePlay.Time and TimeIn. It also picks the level tables that go to
 * copyArray: a CB table and an SD table, sometimes followed by a pin table and a port table. Some
 * cases also assign setPinCount, setOuterRadius, setInitalPins or ChallengeGamePlay._LaunchType,
 * and cases that skip one of these leave its earlier value in place. Level numbers outside 1 to
 * 132 reach the default branch, which loads the same setup as level 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace aa_advance
{
    partial class GameLevel
    {
        /// <summary>
        /// Returns nothing. Its whole effect is the writes to fields of this partial class and to
        /// ChallengeGamePlay, so callers read the outcome from there after the call. BreakTime and
        /// every table named in the cases must already be filled, because each case reads them
        /// directly. BreakTime is only ever read at rows 0 to 3 and columns 0 and 1.
        /// </summary>
        private void LevelOfType5(int levelNumber)
        {
            // Cases are grouped by the tables they share, not sorted by number. Each one ends with
            // break, so the order in the source does not change which case runs; search for the
            // case label to find a level. Within a case, any setter assignments come first, then
            // the two time fields, then copyArray.
            switch (levelNumber)
            {
                // Every value from 1 to 132 has its own case, so this branch runs only for 0,
                // negative numbers and numbers above 132. It gives them exactly the setup of level
                // 1. It assigns no launch type and no setters, so those keep whatever an earlier
                // level left.
                default:
                    // In every case, column 0 of the chosen BreakTime row goes to Time and column
                    // 1 goes to TimeIn. Editing one row therefore changes the times of every level
                    // that uses it; row 0 here, for example, also serves levels 2 to 15 and 99 to
                    // 110.
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    // The CB table is always the first argument and the SD table the second.
                    // Optional pin and port tables follow in third and fourth place.
                    copyArray(CB0101, SD0101);
                    break;
                case 1:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0101, SD0101);
                    break;
                // Level 2 has a port table but no pin table of its own, so PinEmpty fills the
                // third position to let Port0104 land in the fourth. The same pattern recurs in
                // every four-argument call below that starts its pins with PinEmpty. Level 19
                // repeats this pairing with CB0151 and BreakTime row 1.
                case 2:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0101, SD0101, PinEmpty, Port0104);
                    break;
                // A three-argument call supplies a pin table without a port table. Level 16 passes
                // the same SD0103 and Pin0103 with a different CB table.
                case 5:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0103, SD0103, Pin0103);
                    break;
                case 9:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0102, SD0102);
                    break;
                // Levels 10 and 14 move to the tables with short numeric suffixes, where the CB,
                // SD and pin tables share one suffix, as with CB9, SD9 and Pin9.
                case 10:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB9, SD9, Pin9);
                    break;
                case 14:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB1, SD1);
                    break;
                // Levels 16 to 19 use BreakTime row 1 and pair new CB tables with the SD tables of
                // levels 5, 9, 1 and 2, in that order. Editing SD0101, SD0102 or SD0103 therefore
                // changes both groups at once.
                case 16:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0153, SD0103, Pin0103);
                    break;
                case 17:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0152, SD0102);
                    break;
                case 18:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0151, SD0101);
                    break;
                case 19:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0151, SD0101, PinEmpty, Port0104);
                    break;

                // Levels 61 to 72 all use BreakTime row 3 and short-suffix CB/SD pairs. Levels 66
                // and 72 add a pin table with the same suffix. Level 65 is the only one in this
                // range that sets a launch type.
                case 61:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB2, SD2);
                    break;
                case 63:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB5, SD5);
                    break;
                case 64:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB6, SD6);
                    break;
                case 66:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB20, SD20, Pin20);
                    break;
                case 68:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB14, SD14);
                    break;
                case 69:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB15, SD15);
                    break;
                case 70:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB16, SD16);
                    break;
                case 72:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB18, SD18, Pin18);
                    break;

                // Levels 28 to 30 use BreakTime row 1. Levels 28 and 29 share CB0116 and differ
                // only in their SD table. Levels 73 to 75 load the same three setups again, with
                // _LaunchType set to 2.
                case 28:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0116, SD0116);
                    break;
                case 29:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0116, SD0117);
                    break;
                case 30:
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0118, SD0118);
                    break;

                // Levels 37, 38 and 41 assign setPinCount before loading. Each value is written as
                // one integer literal, and this method neither splits nor checks it, so its
                // meaning lies wherever setPinCount is read. Level 37 uses BreakTime row 3, while
                // 38 and 41, which share the same CB family, use row 2.
                case 37:
                    setPinCount = 1010;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0166, SD0116);
                    break;
                case 38:
                    setPinCount = 1010;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0166, SD0117);
                    break;
                case 41:
                    setPinCount = 1111;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0168, SD0118);
                    break;

                // Levels 43 to 51 use BreakTime row 2, and levels 52 to 60 switch to row 3. Levels
                // 79 to 96 repeat most of the table choices of 43 to 60 with _LaunchType 2, but
                // not always with the same setters. For example, level 45 sets setPinCount to 804
                // while level 81, which loads CB12 and SD12 too, sets nothing.
                case 43:
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB7, SD7);
                    break;
                case 44:
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB11, SD11);
                    break;
                case 45:
                    // This pin count applies only when level 45 is loaded. A later level that does
                    // not assign setPinCount keeps 804, because this method never clears it.
                    setPinCount = 804;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB12, SD12);
                    break;
                case 46:
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    // Level 46 pairs SD0129 with Port0129. The same four-argument call appears
                    // again in level 82.
                    copyArray(CB0129, SD0129, PinEmpty, Port0129);
                    break;
                case 47:
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0128, SD0128);
                    break;
                case 48:
                    // Level 48 combines a pin count with a port table. Its counterpart, level 84,
                    // passes the same four tables but leaves setPinCount unchanged.
                    setPinCount = 1212;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0130, SD0130, PinEmpty, Port0130);
                    break;
                case 49:
                    // Level 49 is the first case to assign setOuterRadius. As with the pin setter,
                    // the literal is stored exactly as written.
                    setOuterRadius = 20202020;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0119, SD0119);
                    break;
                case 50:
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    // Level 50 keeps the CB table of level 49 but swaps in SD0121 with Port0121.
                    // That SD/port pairing is reused by levels 54, 60, 86, 90 and 96 with various
                    // CB tables.
                    copyArray(CB0119, SD0121, PinEmpty, Port0121);
                    break;
                case 51:
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0120, SD0120);
                    break;
                // From level 52 onward, the CB0169 and CB0170 tables appear with SD tables first
                // used by levels 49 to 51. This lets one board layout be combined with several SD
                // tables.
                case 52:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0119);
                    break;
                case 53:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0170, SD0120);
                    break;
                case 54:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0121, PinEmpty, Port0121);
                    break;
                case 55:
                    // Level 55 repeats the setOuterRadius value of level 49 but loads SD0122 and a
                    // port table. Level 91 loads the same tables with a different radius literal.
                    setOuterRadius = 20202020;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0119, SD0122, PinEmpty, Port0121);
                    break;
                case 56:
                    // Level 56 is the only case that assigns setOuterRadius, setPinCount and
                    // setInitalPins together. Nothing in this method resets them, so all three
                    // stay as set here until another case assigns them again.
                    setOuterRadius = 15151515;
                    setPinCount = 12121212;
                    setInitalPins = 14140000;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0122);
                    break;
                case 57:
                    // Level 57 pairs SD0122 with Port0129, whereas level 55 pairs it with
                    // Port0121. Port and SD tables are matched case by case, not by shared suffix.
                    setPinCount = 2020;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0122, PinEmpty, Port0129);
                    break;
                case 58:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0131, SD0129, PinEmpty, Port0129);
                    break;
                case 59:
                    // Level 59 uses the same pin-count literal as level 56, and level 88 uses it
                    // again.
                    setPinCount = 12121212;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0121, SD0119);
                    break;
                case 60:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0121, SD0121, PinEmpty, Port0121);
                    break;
                case 67:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB13, SD13);
                    break;
                case 71:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB19, SD19);
                    break;
                case 73:
                    // From level 73 onward, most cases set ChallengeGamePlay._LaunchType to a
                    // value from 2 to 6. Cases without that line, such as the default and levels
                    // 1, 2, 5 and 28 to 30, leave _LaunchType untouched. This method therefore
                    // does not restore it after a level that changed it.
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0116, SD0116);
                    break;
                case 74:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0116, SD0117);
                    break;
                case 75:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0118, SD0118);
                    break;
                case 76:
                    // Level 76 sets both setPinCount and setInitalPins and uses BreakTime row 2.
                    // Level 37, which loads the same CB0166 and SD0116, uses row 3 and a different
                    // pin-count literal.
                    setPinCount = 1007;
                    setInitalPins = 306;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0166, SD0116);
                    break;
                case 77:
                    // Levels 77 and 78 mirror levels 38 and 41 but swap their pin-count literals:
                    // 38 uses 1010 and 77 uses 1212, while 41 uses 1111 and 78 uses 1010.
                    setPinCount = 1212;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0166, SD0117);
                    break;
                case 78:
                    setPinCount = 1010;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0168, SD0118);
                    break;
                case 79:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB7, SD7);
                    break;
                case 80:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB11, SD11);
                    break;
                case 81:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB12, SD12);
                    break;
                case 82:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0129, SD0129, PinEmpty, Port0129);
                    break;
                case 83:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0128, SD0128);
                    break;
                case 84:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0130, SD0130, PinEmpty, Port0130);
                    break;
                case 85:
                    // Level 85 loads the same tables as level 49 but assigns setPinCount instead
                    // of setOuterRadius. The radius therefore keeps whatever value was last
                    // assigned.
                    setPinCount = 14141414;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0119, SD0119);
                    break;
                case 86:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0119, SD0121, PinEmpty, Port0121);
                    break;
                case 87:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0120, SD0120);
                    break;
                case 88:
                    setPinCount = 12121212;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0119);
                    break;
                case 89:
                    setPinCount = 8080808;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0170, SD0120);
                    break;
                case 90:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0121, PinEmpty, Port0121);
                    break;
                case 91:
                    // Level 91 loads the tables of level 55 and sets its own setOuterRadius
                    // literal. It does not touch setPinCount.
                    setOuterRadius = 30300000;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0119, SD0122, PinEmpty, Port0121);
                    break;
                case 92:
                    // Level 92 loads CB0169 and SD0122 with Port0121. No level from 55 to 57 uses
                    // exactly this combination.
                    setPinCount = 1818;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0169, SD0122, PinEmpty, Port0121);
                    break;
                case 93:
                    // Level 93 is the only case that loads CB0172.
                    setPinCount = 1414;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0172, SD0122, PinEmpty, Port0129);
                    break;
                case 94:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0131, SD0129, PinEmpty, Port0129);
                    break;
                case 95:
                    setPinCount = 15151515;
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0121, SD0119);
                    break;
                case 96:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB0121, SD0121, PinEmpty, Port0121);
                    break;
                case 97:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB13, SD13);
                    break;
                case 98:
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB19, SD19);
                    break;
                case 6:
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0109);
                    break;
                case 62:
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB4, SD4);
                    break;
                // Levels 99 to 102 reuse the setups of levels 6 and 62: CB0109 with SD0109 on
                // BreakTime row 0, and CB4 with SD4 on row 3. They are set first with _LaunchType
                // 3 and then with 4.
                case 99:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0109);
                    break;
                case 100:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB4, SD4);
                    break;
                case 101:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0109);
                    break;
                case 102:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB4, SD4);
                    break;
                // Each level from 3 to 40 that sets _LaunchType 3 has a counterpart in levels 103
                // to 126 with _LaunchType 4 and the same BreakTime row; level 65 pairs with 127 in
                // the same way. Level 3, for instance, matches 103, and level 36 matches 124. The
                // setters still differ between some pairs.
                case 3:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0105, SD0105);
                    break;
                case 4:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0105, SD0109);
                    break;
                case 7:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0110);
                    break;
                case 8:
                    // Level 8 assigns a seven-digit setPinCount literal, while its counterpart,
                    // level 106, assigns 12. Editing one does not affect the other.
                    setPinCount = 3030303;
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0111);
                    break;

                case 11:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0106, SD0106);
                    break;
                case 12:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0106, SD0107, Pin0107);
                    break;
                case 13:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    // Level 13 passes both a pin table and a port table. Its Pin0107 is the table
                    // level 12 uses, but the CB, SD and port tables switch to the 0108 set. Level
                    // 23 repeats this with CB0158.
                    copyArray(CB0108, SD0108, Pin0107, Port0108);
                    break;
                case 15:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB3, SD3);
                    break;
                case 20:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    // Levels 20 to 27 move to BreakTime row 1 and pair the CB015x tables with SD
                    // tables already used by levels 3 to 13. Later cases reuse CB0159 with SD0109,
                    // SD0110 and SD0111.
                    copyArray(CB0155, SD0105);
                    break;
                case 21:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0156, SD0106);
                    break;
                case 22:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0156, SD0107, Pin0107);
                    break;
                case 23:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0158, SD0108, Pin0107, Port0108);
                    break;
                case 24:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0109);
                    break;
                case 25:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0110);
                    break;
                case 26:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0111);
                    break;
                case 27:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0110);
                    break;
                case 31:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    // Levels 31 to 40 rotate the CB0112, CB0114, CB0162 and CB0164 tables through
                    // SD0112 and SD0113. Level 36 and later levels in this group use BreakTime row
                    // 2 instead of row 1.
                    copyArray(CB0112, SD0112);
                    break;
                case 32:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0112, SD0113);
                    break;
                case 33:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0114, SD0112);
                    break;
                case 34:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0114, SD0113);
                    break;
                case 35:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0162, SD0112);
                    break;
                case 36:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0162, SD0113);
                    break;
                case 39:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0164, SD0112);
                    break;
                case 40:
                    setPinCount = 4040404;
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    // Level 40 is the only case that passes SDEQ as its SD table. Its counterpart
                    // with _LaunchType 4, level 126, uses SD0113 instead.
                    copyArray(CB0164, SDEQ);
                    break;


                case 65:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    // Level 65 is the one short-suffix level with _LaunchType 3. Level 127 loads
                    // the same CB8 and SD8 with _LaunchType 4.
                    copyArray(CB8, SD8);
                    break;
                case 103:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0105, SD0105);
                    break;
                case 104:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0105, SD0109);
                    break;
                case 105:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0110);
                    break;
                case 106:
                    // Levels 106 and 112 assign small setPinCount values, unlike the multi-digit
                    // literals elsewhere. Their counterparts, 8 and 21, assign a different literal
                    // and none at all.
                    setPinCount = 12;
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0109, SD0111);
                    break;
                case 107:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0106, SD0106);
                    break;
                case 108:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0106, SD0107, Pin0107);
                    break;
                case 109:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB0108, SD0108, Pin0107, Port0108);
                    break;
                case 110:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[0, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[0, 1];
                    copyArray(CB3, SD3);
                    break;
                case 111:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0155, SD0105);
                    break;
                case 112:
                    setPinCount = 13;
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0156, SD0106);
                    break;
                case 113:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0156, SD0107, Pin0107);
                    break;
                case 114:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0158, SD0108, Pin0107, Port0108);
                    break;
                case 115:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0109);
                    break;
                case 116:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0110);
                    break;
                case 117:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0111);
                    break;
                case 118:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0159, SD0110);
                    break;
                case 119:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0112, SD0112);
                    break;
                case 120:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0112, SD0113);
                    break;
                case 121:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0114, SD0112);
                    break;
                case 122:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0114, SD0113);
                    break;
                case 123:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[1, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[1, 1];
                    copyArray(CB0162, SD0112);
                    break;
                case 124:
                    // Level 124 sets setPinCount to 808 and uses BreakTime row 2, while level 36,
                    // which loads the same tables, sets no pin count.
                    setPinCount = 808;
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0162, SD0113);
                    break;
                case 125:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0164, SD0112);
                    break;
                case 126:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0164, SD0113);
                    break;
                case 127:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[3, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[3, 1];
                    copyArray(CB8, SD8);
                    break;

                // Levels 42 and 128 to 132 all load CB0171 and SD0171 on BreakTime row 2 and
                // differ only in launch type and setters. Level 42 sets no launch type and is the
                // only one of them to assign setInitalPins, here 0.
                case 42:
                    setInitalPins = 0;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0171, SD0171);
                    break;
                case 128:
                    // Levels 128 to 132 step _LaunchType through 2, 3, 4, 5 and 6 over one fixed
                    // board. This makes them the only cases that reach 5 and 6.
                    ChallengeGamePlay._LaunchType = 2;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0171, SD0171);
                    break;
                case 129:
                    ChallengeGamePlay._LaunchType = 3;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0171, SD0171);
                    break;
                case 130:
                    ChallengeGamePlay._LaunchType = 4;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0171, SD0171);
                    break;
                case 131:
                    ChallengeGamePlay._LaunchType = 5;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0171, SD0171);
                    break;
                case 132:
                    // Level 132 is the only case that sets _LaunchType to 6, and the only one of
                    // the CB0171 group that assigns setPinCount.
                    setPinCount = 508;
                    ChallengeGamePlay._LaunchType = 6;
                    ChallengeGamePlay.Time = BreakTime[2, 0];
                    ChallengeGamePlay.TimeIn = BreakTime[2, 1];
                    copyArray(CB0171, SD0171);
                    break;


            }
        }

    }
}
