/*
 * Picks, for one level number, which board arrays a level of this kind starts from, and applies
 * per-level numeric settings. LevelOfType4 branches on the number and may assign setPinCount,
 * setOuterRadius and the shared static ChallengeGamePlay._LaunchType. It then hands copyArray a CB
 * array, an SD array and, in some cases, a Pin and a Port array. Within each case the assignments
 * always come before the copyArray call. Levels 84 to 172 reuse array pairs from lower levels, in
 * runs that set _LaunchType to 2, 3 or 4.
 */
namespace aa_advance
{
    partial class GameLevel
    {
    /// <summary>
    /// Nothing in this method resets setPinCount, setOuterRadius or ChallengeGamePlay._LaunchType,
    /// so a case that does not assign one of them leaves the value it already held. For example,
    /// loading level 28 after level 90 still sees _LaunchType 2 unless code outside this method
    /// clears it.
    /// </summary>
    private void LevelOfType4(int levelNumber)
    {
        // Case labels are grouped by kind rather than in numeric order, which C# allows. Each
        // label may appear only once, so adding a level whose number already has a case fails to
        // compile. The labels cover every number from 1 to 172.
        switch (levelNumber)
        {
            // Any number without its own case, such as 0, a negative value or 173, lands here and
            // gets the same arrays as level 1, with no setter or launch-type assignment.
            default: copyArray(CB0101, SD0101); break;
            case 1:copyArray(CB0101, SD0101); break;
            // PinEmpty fills the third argument so that a port array can be passed as the fourth;
            // levels 5 and 10 use the same pattern with other board arrays.
            case 2: copyArray(CB0101, SD0101, PinEmpty, Port0104); break;
            case 5: copyArray(CB0103, SD0103, PinEmpty, Port0104); break;
            // Levels 9, 17, 73 and 74 all use SD0102 yet assign setPinCount 6, 2, 4 and 6, so the
            // array pair alone does not identify a level.
            case 9: setPinCount = 6; copyArray(CB0102, SD0102); break;
            // Level 10 is the only case that passes SD0410.
            case 10: copyArray(CB9, SD0410, PinEmpty, Port0104); break;
            case 14: copyArray(CB1, SD1); break;
            case 16: copyArray(CB0153, SD0103); break;
            case 17: setPinCount = 2; copyArray(CB0152, SD0102) ; break;
            case 18: copyArray(CB0151, SD0101); break;
            case 19: copyArray(CB0151, SD0101, PinEmpty, Port0104); break;

            // Levels 61 and 72 are the only cases in this run using the three-argument form,
            // passing Pin20 and Pin18 alongside their CB and SD arrays.
            case 61: setPinCount = 12; copyArray(CB20, SD20, Pin20); break;
            case 62:  copyArray(CB2, SD2); break;
            case 63: setOuterRadius = 4040; copyArray(CB4, SD4); break;
            case 64: setPinCount = 5; copyArray(CB5, SD5); break;
            case 65: setPinCount = 7; copyArray(CB6, SD6); break;
            case 66: setOuterRadius = 4040; copyArray(CB19, SD19); break;
            case 67: copyArray(CB8, SD8); break;
            case 68: setOuterRadius = 4040; copyArray(CB13, SD13); break;
            case 69: copyArray(CB14, SD14); break;
            case 70: copyArray(CB15, SD15); break;
            case 71: copyArray(CB16, SD16); break;
            case 72: setPinCount = 8; copyArray(CB18, SD18, Pin18); break;
            case 73: setPinCount = 4; copyArray(CB0152, SD0102); break;
            case 74: setPinCount = 6; copyArray(CB0152, SD0102); break;

            // Levels 28 to 30, 37, 38, 41 and 44 to 60 form the base sequence that levels 84 to
            // 106 repeat, in the same order, with _LaunchType 2.
            case 28: setOuterRadius = 3030; copyArray(CB0116, SD0116); break;
            case 29: setOuterRadius = 3030; copyArray(CB0116, SD0117); break;
            case 30: setOuterRadius = 3030; copyArray(CB0118, SD0118); break;

            // Level 37 shares SD0116 with level 28 but pairs it with CB0166 and assigns
            // setPinCount instead of setOuterRadius.
            case 37: setPinCount = 1212; copyArray(CB0166, SD0116); break;
            case 38: setPinCount = 1111; copyArray(CB0166, SD0117); break;
            case 41: setOuterRadius = 4040; copyArray(CB0168, SD0118); break;
            case 44: setOuterRadius = 4040; copyArray(CB0445, SD0445); break;
            case 45: setOuterRadius = 4040; copyArray(CB12, SD0445); break;
            case 46: setOuterRadius = 3030; copyArray(CB0446, SD0129, PinEmpty, Port0129); break;
            case 47: setOuterRadius = 4040;  copyArray(CB0447, SD0128); break;
            case 48: setOuterRadius = 4040; copyArray(CB0130, SD0130, PinEmpty, Port0130); break;
            case 49: setPinCount = 14141414; copyArray(CB0119, SD0119); break;
            case 50: setOuterRadius = 2020202020; copyArray(CB0119, SD0121, PinEmpty, Port0121); break;
            case 51: copyArray(CB0120, SD0120); break;
            // Level 52 is one of the few cases that assigns both setOuterRadius and setPinCount.
            case 52: setOuterRadius = 40404040; setPinCount = 14141414; copyArray(CB0169, SD0119); break;
            case 53: setOuterRadius = 40404040; copyArray(CB0170, SD0120); break;
            case 54: setOuterRadius = 20202020; copyArray(CB0169, SD0121, PinEmpty, Port0121); break;
            case 55: setOuterRadius = 20202020; setPinCount = 1616; copyArray(CB0119, SD0122, PinEmpty, Port0121); break;
            case 56: setOuterRadius = 20202020; setPinCount = 1818; copyArray(CB0169, SD0122, PinEmpty, Port0121); break;
            case 57: setOuterRadius = 20202020; setPinCount = 2020; copyArray(CB0169, SD0122, PinEmpty, Port0129); break;
            // Levels 46, 57, 58 and 82 pass Port0129, while 50, 54, 55, 56 and 60 pass Port0121;
            // which port goes with which SD array is fixed only by these case lines.
            case 58: setOuterRadius = 50505050; copyArray(CB0131, SD0129, PinEmpty, Port0129); break;
            case 59: setOuterRadius = 50505050; copyArray(CB0121, SD0119); break;
            case 60: setOuterRadius = 20202020; copyArray(CB0121, SD0121, PinEmpty, Port0121); break;

            // Levels 78 to 83 are repeated as 107 to 112 with _LaunchType 2, but the numbers do
            // not all match. Level 78 assigns setOuterRadius 204040 while 107 assigns 2030. Level
            // 82 assigns 1414 pins plus a radius, while 111 assigns 1515 pins and no radius.
            case 78: setOuterRadius = 204040; setPinCount = 1010; copyArray(CB12, SD12); break;
            case 79: setPinCount = 610; copyArray(CB0445, SD0445); break;
            case 80: setPinCount = 1010; copyArray(CB0445, SD0445); break;
            case 81: setPinCount = 1008; copyArray(CB0445, SD0445); break;
            case 82: setPinCount = 1414;  setOuterRadius = 20202020; copyArray(CB0446, SD0129, PinEmpty, Port0129); break;
            case 83: setPinCount = 1212; copyArray(CB0446, SD0129, PinEmpty, Port0129); break;

            // Each case from here to 106 assigns _LaunchType 2 and reuses the arrays of the base
            // sequence noted at level 28. Level 84 repeats level 28 without its setOuterRadius
            // assignment, so any radius value already held carries over.
            case 84: ChallengeGamePlay._LaunchType = 2; copyArray(CB0116, SD0116); break;
            case 85: ChallengeGamePlay._LaunchType = 2; copyArray(CB0116, SD0117); break;
            case 86: ChallengeGamePlay._LaunchType = 2; copyArray(CB0118, SD0118); break;

            // Some setPinCount values match the base level (87 and 88 match 37 and 38). Others do
            // not: 94 assigns 1212 where 48 assigns only a radius, and 105 assigns 10141414 where
            // 59 assigns only a radius. Changing a base level never changes its counterpart here.
            case 87: setPinCount = 1212; ChallengeGamePlay._LaunchType = 2; copyArray(CB0166, SD0116); break;
            case 88: setPinCount = 1111;  ChallengeGamePlay._LaunchType = 2; copyArray(CB0166, SD0117);break;
            case 89: ChallengeGamePlay._LaunchType = 2; copyArray(CB0168, SD0118); break;
            case 90: ChallengeGamePlay._LaunchType = 2; copyArray(CB0445, SD0445); break;
            case 91: ChallengeGamePlay._LaunchType = 2; copyArray(CB12, SD0445);  break;
            case 92: ChallengeGamePlay._LaunchType = 2; copyArray(CB0446, SD0129, PinEmpty, Port0129); break;
            case 93: ChallengeGamePlay._LaunchType = 2; copyArray(CB0447, SD0128); break;
            case 94: setPinCount = 1212;  ChallengeGamePlay._LaunchType = 2; copyArray(CB0130, SD0130, PinEmpty, Port0130); break;
            case 95: setPinCount = 14141414; ChallengeGamePlay._LaunchType = 2; copyArray(CB0119, SD0119); break;
            case 96: ChallengeGamePlay._LaunchType = 2; copyArray(CB0119, SD0121, PinEmpty, Port0121); break;
            case 97: ChallengeGamePlay._LaunchType = 2; copyArray(CB0120, SD0120); break;
            case 98: setPinCount = 14141414; ChallengeGamePlay._LaunchType = 2; copyArray(CB0169, SD0119); break;
            case 99: setOuterRadius = 20202020; ChallengeGamePlay._LaunchType = 2; copyArray(CB0170, SD0120); break;
            case 100: ChallengeGamePlay._LaunchType = 2;  copyArray(CB0169, SD0121, PinEmpty, Port0121); break;
            case 101: setPinCount = 1616; ChallengeGamePlay._LaunchType = 2; copyArray(CB0119, SD0122, PinEmpty, Port0121); break;
            case 102: setPinCount = 1818; ChallengeGamePlay._LaunchType = 2; copyArray(CB0169, SD0122, PinEmpty, Port0121); break;
            case 103: setPinCount = 2020; ChallengeGamePlay._LaunchType = 2; copyArray(CB0169, SD0122, PinEmpty, Port0129); break;
            case 104: setOuterRadius = 50505050; ChallengeGamePlay._LaunchType = 2; copyArray(CB0131, SD0129, PinEmpty, Port0129); break;
            case 105: setPinCount = 10141414;  ChallengeGamePlay._LaunchType = 2; copyArray(CB0121, SD0119); break;
            case 106:  ChallengeGamePlay._LaunchType = 2; copyArray(CB0121, SD0121, PinEmpty, Port0121); break;

            case 107: setOuterRadius = 2030; setPinCount = 1010; ChallengeGamePlay._LaunchType = 2; copyArray(CB12, SD12); break;
            case 108: setPinCount = 610; ChallengeGamePlay._LaunchType = 2; copyArray(CB0445, SD0445); break;
            case 109: setPinCount = 1010; ChallengeGamePlay._LaunchType = 2; copyArray(CB0445, SD0445); break;
            case 110: setPinCount = 1008; ChallengeGamePlay._LaunchType = 2; copyArray(CB0445, SD0445); break;
            case 111: setPinCount = 1515; ChallengeGamePlay._LaunchType = 2; copyArray(CB0446, SD0129, PinEmpty, Port0129); break;
            case 112: setPinCount = 1818; ChallengeGamePlay._LaunchType = 2; copyArray(CB0446, SD0129, PinEmpty, Port0129); break;

            // The cases from here to level 77 list levels 3, 4, 6 to 8, 11 to 13, 15, 20 to 27, 31
            // to 36, 39, 40, 42, 43 and 75 to 77. Levels 113 to 142 repeat this sequence of array
            // pairs level for level, and 143 to 172 repeat it again with one array changed.
            case 3: copyArray(CB0105, SD0105); break;
            case 4: setOuterRadius = 30; copyArray(CB0105, SD0109); break;
            case 6: setOuterRadius = 30; copyArray(CB0109, SD0109); break;
            case 7: copyArray(CB0109, SD0110); break;
            case 8: setPinCount = 2040204; copyArray(CB0109, SD0111); break;
            case 11: setPinCount = 404; copyArray(CB0106, SD0106); break;
            case 12: setPinCount = 404; copyArray(CB0106, SD0107, Pin0107); break;
            // Level 13 passes Pin0107 and Port0108 in the four-argument form, the same pair used
            // by levels 23, 75, 120, 125, 140, 150, 155 and 170.
            case 13: copyArray(CB0108, SD0108, Pin0107, Port0108); break;
            case 15: copyArray(CB3, SD3); break;

            // Levels 20 to 23 reuse the SD arrays of levels 3, 11, 12 and 13, and Pin0107 and
            // Port0108 where those levels use them, but with different CB arrays.
            case 20: copyArray(CB0155, SD0105); break;
            case 21: setPinCount = 404; copyArray(CB0156, SD0106); break;
            case 22: setPinCount = 404; copyArray(CB0156, SD0107, Pin0107); break;
            case 23: setPinCount = 202; copyArray(CB0158, SD0108, Pin0107, Port0108); break;
            case 24: setPinCount = 30203; copyArray(CB0159, SD0109); break;
            case 25: setPinCount = 2020202; copyArray(CB0159, SD0110); break;
            // Levels 25, 26 and 27 pass identical arrays, CB0159 and SD0110, and differ only in
            // the value assigned to setPinCount.
            case 26: setPinCount = 3020302; copyArray(CB0159, SD0110); break;
            case 27: setPinCount = 1040104; copyArray(CB0159, SD0110); break;
            case 31: copyArray(CB0112, SD0112); break;
            case 32: setPinCount = 2020202; copyArray(CB0112, SD0113); break;
            case 33: setOuterRadius = 3030; copyArray(CB0114, SD0112); break;
            case 34: setOuterRadius = 3030; copyArray(CB0114, SD0113); break;
            case 35: setOuterRadius = 3030; copyArray(CB0162, SD0112); break;
            case 36: setOuterRadius = 3030;  copyArray(CB0162, SD0113); break;
            case 39:  setOuterRadius = 3030; copyArray(CB0164, SD0112); break;
            case 40:  setPinCount = 2020202;  copyArray(CB0164, SD0113); break;

           // Level 42 assigns both setters, but its repeats, levels 138 and 168, assign only
           // setPinCount, so they keep any radius already held.
           case 42: setOuterRadius = 3030; setPinCount = 202030404; copyArray(CB0171, SD0171); break;
            case 43: setOuterRadius = 3030; copyArray(CB7, SD7); break;

            // Levels 75 to 77 reuse the arrays of 23, 24 and 32. Level 75 drops the pin-count
            // assignment of 23, 76 assigns 40204 where 24 assigns 30203, and 77 drops the
            // assignment made by 32.
            case 75: copyArray(CB0158, SD0108, Pin0107, Port0108); break;
            case 76:setPinCount = 40204; copyArray(CB0159, SD0109); break;
            case 77: copyArray(CB0112, SD0113); break;

            // Every case from here to 142 assigns _LaunchType 3 and follows the base sequence
            // level for level. None of them carries over the base levels' setOuterRadius
            // assignments, such as those of 4, 6 and 33 to 39. Most setPinCount values match,
            // though 133 assigns 2020202 where 34 assigns only a radius.
            case 113: ChallengeGamePlay._LaunchType = 3; copyArray(CB0105, SD0105); break;
            case 114: ChallengeGamePlay._LaunchType = 3; copyArray(CB0105, SD0109); break;
            case 115: ChallengeGamePlay._LaunchType = 3; copyArray(CB0109, SD0109); break;
            case 116: ChallengeGamePlay._LaunchType = 3; copyArray(CB0109, SD0110); break;
            case 117: setPinCount = 2040204; ChallengeGamePlay._LaunchType = 3; copyArray(CB0109, SD0111); break;
            case 118: setPinCount = 404; ChallengeGamePlay._LaunchType = 3; copyArray(CB0106, SD0106); break;
            case 119: setPinCount = 404; ChallengeGamePlay._LaunchType = 3; copyArray(CB0106, SD0107, Pin0107); break;
            case 120: ChallengeGamePlay._LaunchType = 3; copyArray(CB0108, SD0108, Pin0107, Port0108); break;
            case 121: ChallengeGamePlay._LaunchType = 3; copyArray(CB3, SD3); break;
            case 122: ChallengeGamePlay._LaunchType = 3; copyArray(CB0155, SD0105); break;
            case 123: setPinCount = 404; ChallengeGamePlay._LaunchType = 3; copyArray(CB0156, SD0106); break;
            case 124: setPinCount = 404; ChallengeGamePlay._LaunchType = 3; copyArray(CB0156, SD0107, Pin0107); break;
            case 125: setPinCount = 202; ChallengeGamePlay._LaunchType = 3; copyArray(CB0158, SD0108, Pin0107, Port0108); break;
            case 126: setPinCount = 30203; ChallengeGamePlay._LaunchType = 3; copyArray(CB0159, SD0109); break;
            case 127: setPinCount = 2020202; ChallengeGamePlay._LaunchType = 3; copyArray(CB0159, SD0110); break;
            case 128: setPinCount = 3020302; ChallengeGamePlay._LaunchType = 3; copyArray(CB0159, SD0110); break;
            case 129: setPinCount = 1040104; ChallengeGamePlay._LaunchType = 3; copyArray(CB0159, SD0110); break;
            case 130:  ChallengeGamePlay._LaunchType = 3; copyArray(CB0112, SD0112); break;
            case 131: setPinCount = 2020202; ChallengeGamePlay._LaunchType = 3; copyArray(CB0112, SD0113); break;
            case 132: ChallengeGamePlay._LaunchType = 3; copyArray(CB0114, SD0112); break;
            case 133: ChallengeGamePlay._LaunchType = 3; setPinCount = 2020202; copyArray(CB0114, SD0113); break;
            case 134:  ChallengeGamePlay._LaunchType = 3; copyArray(CB0162, SD0112); break;
            case 135: ChallengeGamePlay._LaunchType = 3; copyArray(CB0162, SD0113); break;
            case 136: ChallengeGamePlay._LaunchType = 3; copyArray(CB0164, SD0112); break;
            case 137: setPinCount = 2020202; ChallengeGamePlay._LaunchType = 3; copyArray(CB0164, SD0113); break;
            case 138: setPinCount = 202030404; ChallengeGamePlay._LaunchType = 3; copyArray(CB0171, SD0171); break;
            case 139: ChallengeGamePlay._LaunchType = 3; copyArray(CB7, SD7); break;
            case 140: ChallengeGamePlay._LaunchType = 3; copyArray(CB0158, SD0108, Pin0107, Port0108); break;
            case 141:setPinCount = 40204; ChallengeGamePlay._LaunchType = 3; copyArray(CB0159, SD0109); break;
            case 142: ChallengeGamePlay._LaunchType = 3; copyArray(CB0112, SD0113); break;

            // This run repeats 113 to 142 with _LaunchType 4 in the same order, so level n here
            // matches level n minus 30 above.
            case 143: ChallengeGamePlay._LaunchType = 4; copyArray(CB0105, SD0105); break;
            case 144: ChallengeGamePlay._LaunchType = 4; copyArray(CB0105, SD0109); break;
            case 145: ChallengeGamePlay._LaunchType = 4; copyArray(CB0109, SD0109); break;
            case 146: ChallengeGamePlay._LaunchType = 4; copyArray(CB0109, SD0110); break;
            case 147: setPinCount = 2040204; ChallengeGamePlay._LaunchType = 4; copyArray(CB0109, SD0111); break;
            case 148: setPinCount = 404; ChallengeGamePlay._LaunchType = 4; copyArray(CB0106, SD0106); break;
            case 149: setPinCount = 404; ChallengeGamePlay._LaunchType = 4; copyArray(CB0106, SD0107, Pin0107); break;
            case 150: ChallengeGamePlay._LaunchType = 4; copyArray(CB0108, SD0108, Pin0107, Port0108); break;
            case 151: ChallengeGamePlay._LaunchType = 4; copyArray(CB3, SD3); break;
            case 152: ChallengeGamePlay._LaunchType = 4; copyArray(CB0155, SD0105); break;
            case 153: setPinCount = 404; ChallengeGamePlay._LaunchType = 4; copyArray(CB0156, SD0106); break;
            case 154: setPinCount = 404; ChallengeGamePlay._LaunchType = 4; copyArray(CB0156, SD0107, Pin0107); break;
            case 155: setPinCount = 202; ChallengeGamePlay._LaunchType = 4; copyArray(CB0158, SD0108, Pin0107, Port0108); break;
            case 156: setPinCount = 30203; ChallengeGamePlay._LaunchType = 4; copyArray(CB0159, SD0109); break;
            case 157: setPinCount = 2020202; ChallengeGamePlay._LaunchType = 4; copyArray(CB0159, SD0110); break;
            case 158: setPinCount = 3020302; ChallengeGamePlay._LaunchType = 4; copyArray(CB0159, SD0110); break;
            case 159: setPinCount = 1040104; ChallengeGamePlay._LaunchType = 4; copyArray(CB0159, SD0110); break;
            case 160: ChallengeGamePlay._LaunchType = 4; copyArray(CB0112, SD0112); break;
            case 161: setPinCount = 2020202; ChallengeGamePlay._LaunchType = 4; copyArray(CB0112, SD0113); break;
            case 162: ChallengeGamePlay._LaunchType = 4; copyArray(CB0114, SD0112); break;
            // Level 163 is the only case that passes SDEQ; its counterparts 133 and 34 pass SD0113
            // instead.
            case 163:ChallengeGamePlay._LaunchType = 4;  copyArray(CB0114, SDEQ); break;
            case 164: ChallengeGamePlay._LaunchType = 4; copyArray(CB0162, SD0112); break;
            // Level 165 assigns setPinCount 404, which its counterpart 135 does not.
            case 165: ChallengeGamePlay._LaunchType = 4; setPinCount = 404; copyArray(CB0162, SD0113); break;
            case 166: ChallengeGamePlay._LaunchType = 4; copyArray(CB0164, SD0112); break;
            case 167: setPinCount = 2020202; ChallengeGamePlay._LaunchType = 4; copyArray(CB0164, SD0113); break;
            case 168: setPinCount = 202030404; ChallengeGamePlay._LaunchType = 4; copyArray(CB0171, SD0171); break;
            case 169: ChallengeGamePlay._LaunchType = 4; copyArray(CB7, SD7); break;
            // Levels 170 and 172 are the only cases in this run that assign setOuterRadius; their
            // counterparts 140 and 142 do not.
            case 170: setOuterRadius = 20202020; ChallengeGamePlay._LaunchType = 4; copyArray(CB0158, SD0108, Pin0107, Port0108); break;
            case 171: setPinCount = 40204; ChallengeGamePlay._LaunchType = 4; copyArray(CB0159, SD0109); break;
            case 172: setOuterRadius = 3030; ChallengeGamePlay._LaunchType = 4; copyArray(CB0112, SD0113); break;
        }
    }
}
}
