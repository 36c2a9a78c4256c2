/*
 * Turns a variant number into a level setup for three game types. Each method switches on
 * levelNumber, writes some of GameLevel's tuning fields (setRotationSpeed, setPinCount,
 * setInitalPins, and for type 7 also ChallengeGamePlay._LaunchType), then passes named layout
 * arrays to copyArray; for type 8, copyPinD runs first. In every case the field writes come before
 * the copy calls. Nothing checks the input or loops, so any number without a case, such as 0, a
 * negative or one past the last case, falls to default. A field that a case does not assign keeps
 * the value it held when the method was entered.
 */
namespace aa_advance
{
    partial class GameLevel
    {
        /// <summary>
        /// Chooses the layout for one variant of game type 6: wheels whose pins must never touch
        /// the pins of another wheel, nor a shot its own wheel's pins; a ring of radius 0 holds
        /// loose dots. Every tap fires all shoot slots (launch type 1). The wheels turn at one
        /// speed, or at opposite speeds like gears, so a player can place each pin where no other
        /// pin will meet it; setRotationSpeed and setPinCount raise the pace and the shots as the
        /// variants go on.
        /// </summary>
        private void LevelOfType6(int levelNumber)
        {
            // From case 10 on, the arrays follow a fixed cycle of seven slots: CB0603/SD0604,
            // CB0605/SD0603, CB0607/SD0603/Pin0606, CB0601/SD0601 twice, CB0601/SD0603/Pin0607,
            // and CB0601/SD0605/Pin0608. So case 17 passes the same arrays as case 10, and case 24
            // passes them again. Case 95 is the only case from 10 on that leaves the cycle. Along
            // the cycle, only the setRotationSpeed and setPinCount writes vary, so each variant's
            // character comes from those two fields and its slot.
            switch (levelNumber)
            {
                // A variant without its own case loads the first variant's layout.
                default: copyArray(CB0601, SD0601); break;
                // Passes the same two arrays as default and writes no fields, so both this case
                // and an unknown variant leave setRotationSpeed and setPinCount at their incoming
                // values.
                case 1: copyArray(CB0601, SD0601); break;
                // The first setPinCount write, and the only case in this method that passes
                // CB0602. Cases 1 and 3 to 5, and 7 to 9, leave setPinCount as it was on entry.
                case 2: setPinCount = 202; copyArray(CB0602, SD0601); break;
                // Cases 1 to 9 write no setRotationSpeed, so the field keeps its incoming value
                // until case 10 starts writing signed values.
                case 3: copyArray(CB0603, SD0603); break;
                case 4: copyArray(CB0604, SD0601); break;
                case 5: copyArray(CB0605, SD0605); break;
                // Cases 6 to 9 use the three-array form of copyArray. Cases 7, 8 and 9 all pass
                // CB0607 and SD0603, so the third array is the only thing that tells them apart.
                case 6: setPinCount = 2; copyArray(CB0606, SD0603, Pin0606); break;
                case 7: copyArray(CB0607, SD0603, Pin0607); break;
                case 8: copyArray(CB0607, SD0603, Pin0608); break;
                case 9: copyArray(CB0607, SD0603, Pin00607); break;
                // Opens the seven-slot cycle. The speed's magnitude is 5 through case 19, then
                // steps to 6 at case 20, 7 at case 40, 8 at case 62 and 9 at case 80. Within each
                // band the sign changes from case to case.
                case 10: setRotationSpeed = -5; copyArray(CB0603, SD0604); break;
                case 11: setRotationSpeed = -5; copyArray(CB0605, SD0603); break;
                case 12: setRotationSpeed = 5; copyArray(CB0607, SD0603, Pin0606); break;
                // Cases 13 and 14 are identical in speed and arrays. The same holds for 34 and 35,
                // 55 and 56, 76 and 77, and 97 and 98. In other bands, the cycle's two
                // CB0601/SD0601 slots carry opposite signs, as in 20 and 21.
                case 13: setRotationSpeed = -5; copyArray(CB0601, SD0601); break;
                case 14: setRotationSpeed = -5; copyArray(CB0601, SD0601); break;
                case 15: setRotationSpeed = 5; copyArray(CB0601, SD0603, Pin0607); break;
                case 16: setRotationSpeed = -5; copyArray(CB0601, SD0605, Pin0608); break;
                case 17: setRotationSpeed = -5; copyArray(CB0603, SD0604); break;
                case 18: setRotationSpeed = 5; copyArray(CB0605, SD0603); break;
                case 19: setRotationSpeed = -5; copyArray(CB0607, SD0603, Pin0606); break;
                case 20: setRotationSpeed = -6; copyArray(CB0601, SD0601); break;
                case 21: setRotationSpeed = 6; copyArray(CB0601, SD0601); break;
                case 22: setRotationSpeed = -6; copyArray(CB0601, SD0603, Pin0607); break;
                case 23: setRotationSpeed = -6; copyArray(CB0601, SD0605, Pin0608); break;
                case 24: setRotationSpeed = 6; copyArray(CB0603, SD0604); break;
                // setPinCount values come in two shapes: a single digit (2, 4, 5 or 6) or a
                // repeated pair such as 202, 303 or 404. This method only assigns them and never
                // computes with them. The two CB0601/SD0601 slots never write the field.
                case 25: setRotationSpeed = -6; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 26: setRotationSpeed = -6; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 27: setRotationSpeed = 6; copyArray(CB0601, SD0601); break;
                case 28: setRotationSpeed = -6; copyArray(CB0601, SD0601); break;
                case 29: setRotationSpeed = -6; setPinCount = 4; copyArray(CB0601, SD0603, Pin0607); break;
                // From case 30, the Pin0608 and CB0603 slots write 303 or 404. The Pin0607 slot
                // rises through single digits, 4 up to case 43, 5 from case 50 and 6 from case 78,
                // while the CB0605 and CB0607/Pin0606 slots stay at 4.
                case 30: setRotationSpeed = 6; setPinCount = 303; copyArray(CB0601, SD0605, Pin0608); break;
                case 31: setRotationSpeed = -6; setPinCount = 303; copyArray(CB0603, SD0604); break;
                case 32: setRotationSpeed = -6; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 33: setRotationSpeed = 6; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 34: setRotationSpeed = -6; copyArray(CB0601, SD0601); break;
                case 35: setRotationSpeed = -6; copyArray(CB0601, SD0601); break;
                case 36: setRotationSpeed = 6; setPinCount = 4; copyArray(CB0601, SD0603, Pin0607); break;
                case 37: setRotationSpeed = -6; setPinCount = 303; copyArray(CB0601, SD0605, Pin0608); break;
                case 38: setRotationSpeed = -6; setPinCount = 303; copyArray(CB0603, SD0604); break;
                case 39: setRotationSpeed = 6; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 40: setRotationSpeed = -7; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 41: setRotationSpeed = -7; copyArray(CB0601, SD0601); break;
                case 42: setRotationSpeed = 7; copyArray(CB0601, SD0601); break;
                case 43: setRotationSpeed = -7; setPinCount = 4; copyArray(CB0601, SD0603, Pin0607); break;
                case 44: setRotationSpeed = -7; setPinCount = 303; copyArray(CB0601, SD0605, Pin0608); break;
                case 45: setRotationSpeed = 7; setPinCount = 303; copyArray(CB0603, SD0604); break;
                // From here, the CB0605 slot is held at -5 in every cycle (46, 53, 60 and on to
                // 102, skipping 95), while the other slots keep rising to 8 and 9 in magnitude.
                case 46: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 47: setRotationSpeed = -7; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 48: setRotationSpeed = 7; copyArray(CB0601, SD0601); break;
                case 49: setRotationSpeed = -7; copyArray(CB0601, SD0601); break;
                case 50: setRotationSpeed = -7; setPinCount = 5; copyArray(CB0601, SD0603, Pin0607); break;
                case 51: setRotationSpeed = 7; setPinCount = 404; copyArray(CB0601, SD0605, Pin0608); break;
                case 52: setRotationSpeed = -7; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 53: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 54: setRotationSpeed = 7; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 55: setRotationSpeed = -7; copyArray(CB0601, SD0601); break;
                case 56: setRotationSpeed = -7; copyArray(CB0601, SD0601); break;
                case 57: setRotationSpeed = 7; setPinCount = 5; copyArray(CB0601, SD0603, Pin0607); break;
                case 58: setRotationSpeed = -7; setPinCount = 404; copyArray(CB0601, SD0605, Pin0608); break;
                case 59: setRotationSpeed = -7; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 60: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                // From case 61, the CB0607/Pin0606 slot is also held at -5 (68, 75, 82, 89, 96,
                // 103), although case 54 in the cycle before wrote 7.
                case 61: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 62: setRotationSpeed = -8; copyArray(CB0601, SD0601); break;
                case 63: setRotationSpeed = 8; copyArray(CB0601, SD0601); break;
                case 64: setRotationSpeed = -8; setPinCount = 5; copyArray(CB0601, SD0603, Pin0607); break;
                case 65: setRotationSpeed = -8; setPinCount = 303; copyArray(CB0601, SD0605, Pin0608); break;
                case 66: setRotationSpeed = 8; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 67: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 68: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 69: setRotationSpeed = 8; copyArray(CB0601, SD0601); break;
                case 70: setRotationSpeed = -8; copyArray(CB0601, SD0601); break;
                case 71: setRotationSpeed = -8; setPinCount = 5; copyArray(CB0601, SD0603, Pin0607); break;
                case 72: setRotationSpeed = 8; setPinCount = 303; copyArray(CB0601, SD0605, Pin0608); break;
                case 73: setRotationSpeed = -8; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 74: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 75: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 76: setRotationSpeed = -8; copyArray(CB0601, SD0601); break;
                case 77: setRotationSpeed = -8; copyArray(CB0601, SD0601); break;
                case 78: setRotationSpeed = 8; setPinCount = 6; copyArray(CB0601, SD0603, Pin0607); break;
                case 79: setRotationSpeed = -8; setPinCount = 303; copyArray(CB0601, SD0605, Pin0608); break;
                // The magnitude reaches 9 here and stays there through case 104, apart from the
                // two slots held at -5 and case 95, which writes no speed.
                case 80: setRotationSpeed = -9; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 81: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 82: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 83: setRotationSpeed = -9; copyArray(CB0601, SD0601); break;
                case 84: setRotationSpeed = 9; copyArray(CB0601, SD0601); break;
                case 85: setRotationSpeed = -9; setPinCount = 6; copyArray(CB0601, SD0603, Pin0607); break;
                case 86: setRotationSpeed = -9; setPinCount = 404; copyArray(CB0601, SD0605, Pin0608); break;
                case 87: setRotationSpeed = 9; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 88: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 89: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 90: setRotationSpeed = 9; copyArray(CB0601, SD0601); break;
                case 91: setRotationSpeed = -9; copyArray(CB0601, SD0601); break;
                case 92: setRotationSpeed = -9; setPinCount = 6; copyArray(CB0601, SD0603, Pin0607); break;
                case 93: setRotationSpeed = 9; setPinCount = 404; copyArray(CB0601, SD0605, Pin0608); break;
                case 94: setRotationSpeed = -9; setPinCount = 404; copyArray(CB0603, SD0604); break;
                // The only case from 10 on that leaves the cycle. It pairs CB0603 with SD0695, an
                // array no other case passes, writes no setRotationSpeed so that field keeps its
                // value from entry, and sets the longest setPinCount in the method.
                case 95: setPinCount = 101010101; copyArray(CB0603, SD0695); break;
                case 96: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                case 97: setRotationSpeed = -9; copyArray(CB0601, SD0601); break;
                case 98: setRotationSpeed = -9; copyArray(CB0601, SD0601); break;
                case 99: setRotationSpeed = 9; setPinCount = 6; copyArray(CB0601, SD0603, Pin0607); break;
                case 100: setRotationSpeed = -9; setPinCount = 404; copyArray(CB0601, SD0605, Pin0608); break;
                case 101: setRotationSpeed = -9; setPinCount = 404; copyArray(CB0603, SD0604); break;
                case 102: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0605, SD0603); break;
                case 103: setRotationSpeed = -5; setPinCount = 4; copyArray(CB0607, SD0603, Pin0606); break;
                // The last numbered case. Any variant from 105 up goes to default and gets case
                // 1's arrays, with neither field written.
                case 104: setRotationSpeed = -9; copyArray(CB0601, SD0601); break;
            }
        }

        /// <summary>
        /// Chooses the layout for one variant of game type 7: the starting pins are hidden, a shot
        /// that hits a hidden pin shows it and is used up, and a shot that hits a shown pin or
        /// reaches the centre fails. setInitalPins gives each wheel at least as many hidden pins as
        /// its shots (setPinCount), so every variant can be won. A layout with more than one wheel
        /// fires the tapped wheel's slots (launch type 2).
        /// </summary>
        private void LevelOfType7(int levelNumber)
        {
            // Every case, default included, writes both setInitalPins and setPinCount. Case 39,
            // case 46 and cases 48 to 115 also set ChallengeGamePlay._LaunchType to 2. This method
            // never writes any other launch type, so in cases 1 to 38, 40 to 45 and 47 the field
            // keeps whatever it held on entry.
            switch (levelNumber)
            {
                // A variant without its own case loads the first variant's layout.
                default: setInitalPins = 3; setPinCount = 2; copyArray(CB0101, SD18); break;
                // Default writes 3 and 2 and pairs CB0101 with SD18, which matches the counts of
                // cases 2 to 5 and 7 to 11 but not this case's 6 and 202 with CB00 and SD0604.
                case 1: setInitalPins = 6; setPinCount = 202; copyArray(CB00, SD0604); break;
                // Where both counts are single numbers below 10, setInitalPins is exactly one more
                // than setPinCount: 3 and 2 here, 4 and 3 in case 12, 5 and 4 in case 25, 6 and 5
                // in case 36.
                case 2: setInitalPins = 3; setPinCount = 2; copyArray(CB0101, SD0103); break;
                case 3: setInitalPins = 3; setPinCount = 2; copyArray(CB0101, SD14); break;
                case 4: setInitalPins = 3; setPinCount = 2; copyArray(CB0101, SD20); break;
                case 5: setInitalPins = 3; setPinCount = 2; copyArray(CB0101, SD9); break;
                // Cases 6, 17, 24, 27, 30 and 34 all write 6 and 202 and pass SD0605. Case 1
                // writes the same counts but passes SD0604.
                case 6: setInitalPins = 6; setPinCount = 202; copyArray(CB0102, SD0605); break;
                case 7: setInitalPins = 3; setPinCount = 2; copyArray(CB0102, SD16); break;
                case 8: setInitalPins = 3; setPinCount = 2; copyArray(CB0102, SD6); break;
                case 9: setInitalPins = 3; setPinCount = 2; copyArray(CB0103, SD0102); break;
                case 10: setInitalPins = 3; setPinCount = 2; copyArray(CB0103, SD1151); break;
                case 11: setInitalPins = 3; setPinCount = 2; copyArray(CB0103, SD2); break;
                case 12: setInitalPins = 4; setPinCount = 3; copyArray(CB0103, SD9); break;
                // Cases 13 and 28 both pair 12 with 1020303 and pass SD3. Case 15 pairs 12 with
                // 3020202 and SD8. These seven-digit counts sit among single-digit ones, so the
                // field's values do not grow with the case number.
                case 13: setInitalPins = 12; setPinCount = 1020303; copyArray(CB0105, SD3); break;
                // Cases 14 and 29 share 8 and 303 and differ in both arrays.
                case 14: setInitalPins = 8; setPinCount = 303; copyArray(CB0108, SD0106); break;
                case 15: setInitalPins = 12; setPinCount = 3020202; copyArray(CB0108, SD8); break;
                case 16: setInitalPins = 4; setPinCount = 3; copyArray(CB0151, SD0101); break;
                case 17: setInitalPins = 6; setPinCount = 202; copyArray(CB0151, SD0605); break;
                case 18: setInitalPins = 4; setPinCount = 3; copyArray(CB0151, SD16); break;
                case 19: setInitalPins = 4; setPinCount = 3; copyArray(CB0151, SD6); break;
                case 20: setInitalPins = 4; setPinCount = 3; copyArray(CB0152, SD0103); break;
                case 21: setInitalPins = 4; setPinCount = 3; copyArray(CB0152, SD1151); break;
                case 22: setInitalPins = 4; setPinCount = 3; copyArray(CB0152, SD2); break;
                case 23: setInitalPins = 4; setPinCount = 3; copyArray(CB0152, SD9); break;
                case 24: setInitalPins = 6; setPinCount = 202; copyArray(CB0153, SD0605); break;
                case 25: setInitalPins = 5; setPinCount = 4; copyArray(CB0153, SD15); break;
                case 26: setInitalPins = 5; setPinCount = 4; copyArray(CB0153, SD5); break;
                case 27: setInitalPins = 6; setPinCount = 202; copyArray(CB0155, SD0605); break;
                case 28: setInitalPins = 12; setPinCount = 1020303; copyArray(CB0156, SD3); break;
                case 29: setInitalPins = 8; setPinCount = 303; copyArray(CB0158, SD0108); break;
                case 30: setInitalPins = 6; setPinCount = 202; copyArray(CB0159, SD0605); break;
                case 31: setInitalPins = 5; setPinCount = 4; copyArray(CB1, SD0410); break;
                case 32: setInitalPins = 5; setPinCount = 4; copyArray(CB1, SD15); break;
                case 33: setInitalPins = 5; setPinCount = 4; copyArray(CB1, SD20); break;
                case 34: setInitalPins = 6; setPinCount = 202; copyArray(CB14, SD0605); break;
                case 35: setInitalPins = 5; setPinCount = 4; copyArray(CB18, SD0101); break;
                case 36: setInitalPins = 6; setPinCount = 5; copyArray(CB20, SD0103); break;
                case 37: setInitalPins = 6; setPinCount = 5; copyArray(CB20, SD10); break;
                case 38: setInitalPins = 6; setPinCount = 5; copyArray(CB20, SD18); break;
                // The first case that writes _LaunchType. CB0739 appears again in cases 77 and 78
                // with 909 and 808.
                case 39: ChallengeGamePlay._LaunchType = 2; setInitalPins = 606; setPinCount = 505; copyArray(CB0739, SD0739); break;
                // Cases 40 to 45 and 47 return to the plain shape. They have no launch-type write,
                // so this method does not clear a 2 already held in _LaunchType.
                case 40: setInitalPins = 6; setPinCount = 5; copyArray(CB4, SD0101); break;
                case 41: setInitalPins = 6; setPinCount = 5; copyArray(CB5, SD0101); break;
                case 42: setInitalPins = 6; setPinCount = 5; copyArray(CB5, SD49); break;
                case 43: setInitalPins = 6; setPinCount = 5; copyArray(CB6, SD0410); break;
                case 44: setInitalPins = 6; setPinCount = 5; copyArray(CB6, SD14); break;
                case 45: setInitalPins = 6; setPinCount = 5; copyArray(CB6, SD2); break;
                // The only launch-type case before 48 that writes seven-digit values to both
                // counts. From case 48 on, every case writes _LaunchType = 2.
                case 46: ChallengeGamePlay._LaunchType = 2; setInitalPins = 5040503; setPinCount = 4030402; copyArray(CB0746, SD0128); break;
                case 47: setInitalPins = 6; setPinCount = 5; copyArray(CB9, SD0102); break;
                // Cases 48 and 49 differ only in the SD array. Neighbouring cases keep sharing one
                // CB array, one to four at a time, for the rest of the switch: for example, CB0116
                // in 50 to 52, CB0166 in 55 to 58 and CB0602 in 69 to 72.
                case 48: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB000, SD0118); break;
                case 49: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB000, SD0130); break;
                case 50: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB0116, SD0113); break;
                case 51: ChallengeGamePlay._LaunchType = 2; setInitalPins = 805; setPinCount = 604; copyArray(CB0116, SD0445); break;
                // Every case that passes SD19 (52, 85, 93) or SD13 (58, 61, 63, 68, 104, 111)
                // writes 806 and 605. So a count pair repeats with its SD array even when the CB
                // array changes.
                case 52: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB0116, SD19); break;
                case 53: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB0118, SD0117); break;
                case 54: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB0118, SD0130); break;
                case 55: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB0166, SD0113); break;
                case 56: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB0166, SD0122); break;
                case 57: ChallengeGamePlay._LaunchType = 2; setInitalPins = 505; setPinCount = 404; copyArray(CB0166, SD0601); break;
                case 58: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB0166, SD13); break;
                case 59: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB0168, SD0113); break;
                case 60: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0168, SD0129); break;
                case 61: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB0168, SD13); break;
                case 62: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0171, SD0121); break;
                case 63: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB0171, SD13); break;
                case 64: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0445, SD0118); break;
                case 65: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0445, SD0130); break;
                case 66: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 705; copyArray(CB0445, SD12); break;
                case 67: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0601, SD0118); break;
                case 68: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB0601, SD13); break;
                case 69: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0602, SD0117); break;
                case 70: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 707; copyArray(CB0602, SD0130); break;
                case 71: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 705; copyArray(CB0602, SD11); break;
                // Cases 72, 73, 75 and 76 all write 808 with 3030303. Case 73 passes SD0114 and
                // the other three pass SDEQ.
                case 72: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 3030303; copyArray(CB0602, SDEQ); break;
                case 73: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 3030303; copyArray(CB0603, SD0114); break;
                case 74: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0603, SD0122); break;
                case 75: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 3030303; copyArray(CB0603, SDEQ); break;
                case 76: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 3030303; copyArray(CB0607, SDEQ); break;
                case 77: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0739, SD0117); break;
                case 78: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0739, SD0130); break;
                case 79: ChallengeGamePlay._LaunchType = 2; setInitalPins = 606; setPinCount = 505; copyArray(CB0801, SD0112); break;
                case 80: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0801, SD0121); break;
                case 81: ChallengeGamePlay._LaunchType = 2; setInitalPins = 905; setPinCount = 804; copyArray(CB0801, SD0445); break;
                case 82: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0802, SD0116); break;
                case 83: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0802, SD0129); break;
                // Cases 84 and 92 match in everything but the CB array: 1206, 5050102 and SD0942.
                case 84: ChallengeGamePlay._LaunchType = 2; setInitalPins = 1206; setPinCount = 5050102; copyArray(CB0802, SD0942); break;
                case 85: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB0802, SD19); break;
                case 86: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0803, SD0116); break;
                case 87: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB0803, SD0129); break;
                case 88: ChallengeGamePlay._LaunchType = 2; setInitalPins = 906; setPinCount = 805; copyArray(CB0803, SD12); break;
                case 89: ChallengeGamePlay._LaunchType = 2; setInitalPins = 606; setPinCount = 505; copyArray(CB10, SD0112); break;
                case 90: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CB11, SD0113); break;
                case 91: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB11, SD0129); break;
                case 92: ChallengeGamePlay._LaunchType = 2; setInitalPins = 1206; setPinCount = 5050102; copyArray(CB11, SD0942); break;
                case 93: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB11, SD19); break;
                case 94: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB12, SD0117); break;
                case 95: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB12, SD0130); break;
                case 96: ChallengeGamePlay._LaunchType = 2; setInitalPins = 906; setPinCount = 805; copyArray(CB12, SD11); break;
                case 97: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB12, SD7); break;
                case 98: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB13, SD0118); break;
                case 99: ChallengeGamePlay._LaunchType = 2; setInitalPins = 905; setPinCount = 804; copyArray(CB13, SD0445); break;
                case 100: ChallengeGamePlay._LaunchType = 2; setInitalPins = 906; setPinCount = 805; copyArray(CB13, SD12); break;
                // The only case that passes SDT12L1, and the only one that writes 405 and 304.
                case 101: ChallengeGamePlay._LaunchType = 2; setInitalPins = 405; setPinCount = 304; copyArray(CB13, SDT12L1); break;
                case 102: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB19, SD0121); break;
                case 103: ChallengeGamePlay._LaunchType = 2; setInitalPins = 505; setPinCount = 404; copyArray(CB19, SD0601); break;
                case 104: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CB19, SD13); break;
                case 105: ChallengeGamePlay._LaunchType = 2; setInitalPins = 606; setPinCount = 505; copyArray(CB48, SD0112); break;
                case 106: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB48, SD0130); break;
                case 107: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CB7, SD0118); break;
                case 108: ChallengeGamePlay._LaunchType = 2; setInitalPins = 905; setPinCount = 804; copyArray(CB7, SD0445); break;
                case 109: ChallengeGamePlay._LaunchType = 2; setInitalPins = 808; setPinCount = 606; copyArray(CBT12L1, SD0113); break;
                case 110: ChallengeGamePlay._LaunchType = 2; setInitalPins = 909; setPinCount = 808; copyArray(CBT12L1, SD0122); break;
                case 111: ChallengeGamePlay._LaunchType = 2; setInitalPins = 806; setPinCount = 605; copyArray(CBT12L1, SD13); break;
                // Pairs CBT12L3 with SDT12L3. Its five-digit counts, 20202 and 10101, are the only
                // ones of that length in the method.
                case 112: ChallengeGamePlay._LaunchType = 2; setInitalPins = 20202; setPinCount = 10101; copyArray(CBT12L3, SDT12L3); break;
                // Cases 113 to 115 share the largest counts in the method, 9090909 and 8080808,
                // and differ only in their arrays. A variant from 116 up falls to default, which
                // writes no _LaunchType.
                case 113: ChallengeGamePlay._LaunchType = 2; setInitalPins = 9090909; setPinCount = 8080808; copyArray(CB0120, SD0120); break;
                case 114: ChallengeGamePlay._LaunchType = 2; setInitalPins = 9090909; setPinCount = 8080808; copyArray(CB0169, SD0119); break;
                case 115: ChallengeGamePlay._LaunchType = 2; setInitalPins = 9090909; setPinCount = 8080808; copyArray(CB0172, SD0120); break;
            }
        }

        /// <summary>
        /// Chooses the layout for one variant of game type 8: two wheels touching on one x turn
        /// against each other, and pins pass between them across the centre line. copyPinD loads
        /// the starting pins (wheel, start rotation, angle, angle on the other wheel, transfer
        /// flag). Only wheel 1 takes shots (SD17 gives wheel 0 none), because attaching a shot
        /// reads the wheel before it; setRotationSpeed turns wheel 0 the other way.
        /// </summary>
        private void LevelOfType8(int levelNumber)
        {
            // Every case passes SD17 and calls copyPinD before copyArray. The CB array cycles
            // CB0801, CB0802, CB0803 with each case number. The pin set changes in groups, and
            // setPinCount is always a multiple of 100 from 400 to 1200.
            switch (levelNumber)
            {
                // A variant without its own case loads the first variant's layout.
                default: copyPinD(PinD1); copyArray(CB0801, SD17); break;
                // Default passes this case's pins and arrays but writes no setPinCount, so an
                // unknown variant keeps the count held on entry rather than 500.
                case 1: setPinCount = 500; copyPinD(PinD1); copyArray(CB0801, SD17); break;
                case 2: setPinCount = 600; copyPinD(PinD1); copyArray(CB0802, SD17); break;
                case 3: setPinCount = 600; copyPinD(PinD1); copyArray(CB0803, SD17); break;
                // In each group of three, the CB0801 case has the strictly lowest count, and that
                // count depends only on the pin set: 500 for PinD1, 400 for PP1 and 600 for PP2.
                case 4: setPinCount = 400; copyPinD(PP1); copyArray(CB0801, SD17); break;
                case 5: setPinCount = 700; copyPinD(PP1); copyArray(CB0802, SD17); break;
                case 6: setPinCount = 700; copyPinD(PP1); copyArray(CB0803, SD17); break;
                case 7: setPinCount = 600; copyPinD(PP2); copyArray(CB0801, SD17); break;
                case 8: setPinCount = 800; copyPinD(PP2); copyArray(CB0802, SD17); break;
                case 9: setPinCount = 800; copyPinD(PP2); copyArray(CB0803, SD17); break;
                // Case 10 is identical to case 1. Cases 22 and 25 repeat it, adding a
                // setRotationSpeed of 10.
                case 10: setPinCount = 500; copyPinD(PinD1); copyArray(CB0801, SD17); break;
                // PP3 is paired only with CB0802 and CB0803, always at 600 and 800 respectively,
                // in cases 11, 12, 23, 24, 35 and 36.
                case 11: setPinCount = 600; copyPinD(PP3); copyArray(CB0802, SD17); break;
                case 12: setPinCount = 800; copyPinD(PP3); copyArray(CB0803, SD17); break;
                // Cases 1 to 12 write no setRotationSpeed, so the field keeps its value from
                // entry. From here on the method writes only positive speeds: 8 for cases 13 to
                // 20, 10 for 21 to 28 and 12 for 29 to 36. Cases 13 to 24 and 25 to 36 each repeat
                // the pin-and-layout order of cases 1 to 12, with the speed added and some counts
                // changed.
                case 13: setRotationSpeed = 8; setPinCount = 500; copyPinD(PinD1); copyArray(CB0801, SD17); break;
                case 14: setRotationSpeed = 8; setPinCount = 700; copyPinD(PinD1); copyArray(CB0802, SD17); break;
                case 15: setRotationSpeed = 8; setPinCount = 700; copyPinD(PinD1); copyArray(CB0803, SD17); break;
                case 16: setRotationSpeed = 8; setPinCount = 400; copyPinD(PP1); copyArray(CB0801, SD17); break;
                case 17: setRotationSpeed = 8; setPinCount = 1000; copyPinD(PP1); copyArray(CB0802, SD17); break;
                case 18: setRotationSpeed = 8; setPinCount = 1000; copyPinD(PP1); copyArray(CB0803, SD17); break;
                case 19: setRotationSpeed = 8; setPinCount = 600; copyPinD(PP2); copyArray(CB0801, SD17); break;
                case 20: setRotationSpeed = 8; setPinCount = 1000; copyPinD(PP2); copyArray(CB0802, SD17); break;
                // The speed steps to 10 midway through the PP2 group, so cases 20 and 21 share
                // their pins but not their speed.
                case 21: setRotationSpeed = 10; setPinCount = 1100; copyPinD(PP2); copyArray(CB0803, SD17); break;
                case 22: setRotationSpeed = 10; setPinCount = 500; copyPinD(PinD1); copyArray(CB0801, SD17); break;
                case 23: setRotationSpeed = 10; setPinCount = 600; copyPinD(PP3); copyArray(CB0802, SD17); break;
                case 24: setRotationSpeed = 10; setPinCount = 800; copyPinD(PP3); copyArray(CB0803, SD17); break;
                case 25: setRotationSpeed = 10; setPinCount = 500; copyPinD(PinD1); copyArray(CB0801, SD17); break;
                case 26: setRotationSpeed = 10; setPinCount = 700; copyPinD(PinD1); copyArray(CB0802, SD17); break;
                case 27: setRotationSpeed = 10; setPinCount = 700; copyPinD(PinD1); copyArray(CB0803, SD17); break;
                case 28: setRotationSpeed = 10; setPinCount = 400; copyPinD(PP1); copyArray(CB0801, SD17); break;
                // The same mid-group step happens here: case 28 runs at 10 with 400, and case 29
                // at 12 with 1200.
                case 29: setRotationSpeed = 12; setPinCount = 1200; copyPinD(PP1); copyArray(CB0802, SD17); break;
                case 30: setRotationSpeed = 12; setPinCount = 1200; copyPinD(PP1); copyArray(CB0803, SD17); break;
                case 31: setRotationSpeed = 12; setPinCount = 600; copyPinD(PP2); copyArray(CB0801, SD17); break;
                case 32: setRotationSpeed = 12; setPinCount = 1000; copyPinD(PP2); copyArray(CB0802, SD17); break;
                case 33: setRotationSpeed = 12; setPinCount = 1200; copyPinD(PP2); copyArray(CB0803, SD17); break;
                case 34: setRotationSpeed = 12; setPinCount = 500; copyPinD(PinD1); copyArray(CB0801, SD17); break;
                case 35: setRotationSpeed = 12; setPinCount = 600; copyPinD(PP3); copyArray(CB0802, SD17); break;
                // The last case. A variant from 37 up falls to default, which writes neither
                // setRotationSpeed nor setPinCount.
                case 36: setRotationSpeed = 12; setPinCount = 800; copyPinD(PP3); copyArray(CB0803, SD17); break;
            }
        }
    }
}
