/*
 * Configures one level of three game types from its level number. Each of the three switches
 * assigns that level's settings on this GameLevel, and in many cases
 * ChallengeGamePlay._LaunchType, then passes static GameLevel tables to a copyArray overload. The
 * four-argument overload always publishes the port table into ChallengeGamePlay.ArrayPort and
 * raises ChallengeGamePlay._Port. It then either copies the pin table into
 * ChallengeGamePlay.ArrayPin through the three-argument overload or skips that copy when the pin
 * table is empty; both routes end in the two-argument overload with the CB and SD tables. When
 * GameLevel.gameType is 9, the supplied pin table is replaced by a randomly generated 2 by 3 one.
 * A setting that the chosen case does not assign keeps whatever value it held before the call.
 */
using Android.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using TweenEngine;
using System.Runtime.CompilerServices;

namespace aa_advance
{
	internal partial class GameLevel
	{
		/// <summary>
		/// Selects one of the game-type-9 configurations, covering levels 1 to 95 and a default.
		/// Every case ends with a copyArray call, so the table copies happen after that case's
		/// setters. setOuterRadius, setInitalPins, setPinCount and _LaunchType are written only in
		/// the cases that name them, so a caller that needs fresh values for a level must not rely
		/// on this method to clear them.
		/// </summary>
		private void LevelOfType9(int levelNumber)
		{
			// Cases 2, 10 and 19 never assign AddPin, so this reset makes them leave AddPin at -1
			// instead of a value carried over from an earlier level. Every other case, and the
			// default, overwrites it.
			AddPin = -1;
			switch (levelNumber)
			{
				// Same settings as case 1, so any levelNumber outside 1 to 95, including 0 or a
				// negative number, loads level 1's configuration.
				default:
					AddPin = 40;
					this.copyArray(GameLevel.CB0101, GameLevel.SD0101);
					break;
				case 1:
					AddPin = 40;
					this.copyArray(GameLevel.CB0101, GameLevel.SD0101);
					break;
				case 2:
					// Passes PinEmpty as the pin table with Port0104. The call therefore goes
					// through the four-argument overload, which sets the port data and copies the
					// pin table only when it has elements. AddPin stays at the -1 set above.
					this.setOuterRadius = 50;
					this.copyArray(GameLevel.CB0101, GameLevel.SD0101, GameLevel.PinEmpty, GameLevel.Port0104);
					break;
				case 3:
					this.setOuterRadius = 30;
					AddPin = 40;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0105);
					break;
				case 4:
					AddPin = 30;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0109);
					break;
				case 5:
					AddPin = 30;
					// setInitalPins is written here and in some later cases only. Cases such as 3
					// and 4 leave whatever value a previous level set.
					this.setInitalPins = 2;
					this.copyArray(GameLevel.CB0103, GameLevel.SD0103, GameLevel.PinEmpty, GameLevel.Port0104);
					break;
				case 6:
					AddPin = 30;
					this.setInitalPins = 2;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0109);
					break;
				case 7:
					AddPin = 30;
					this.setInitalPins = 2;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0110);
					break;
				case 8:
					AddPin = 30;
					this.setInitalPins = 2;
					// The number is passed to the setter as it stands; this method does no
					// arithmetic on any of the configured values.
					this.setPinCount = 2040204;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0111);
					break;
				case 9:
					AddPin = 30;
					this.copyArray(GameLevel.CB0102, GameLevel.SD0102);
					break;
				case 10:
					// Case 10 is one of the few that supply a real pin table (Pin0101) together
					// with a port table. In game type 9, however, the four-argument copyArray
					// discards Pin0101 and generates random pin data instead.
					this.copyArray(GameLevel.CB9, GameLevel.SD0410, GameLevel.Pin0101, GameLevel.Port0104);
					break;
				case 11:
					AddPin = 30;
					this.setPinCount = 404;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0106);
					break;
				case 12:
					AddPin = 50;
					this.setPinCount = 404;
					// The three-table call goes straight to the pin-copying overload: ArrayPin
					// gets Pin0107, and no port data is written by this call.
					this.copyArray(GameLevel.CB0106, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 13:
					this.setOuterRadius = 40;
					AddPin = 30;
					// Four tables: the port table Port0108 is copied first, then the pin table
					// Pin0107, then CB0108 and SD0108.
					this.copyArray(GameLevel.CB0108, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 14:
					this.setOuterRadius = 30;
					AddPin = 60;
					this.copyArray(GameLevel.CB1, GameLevel.SD1);
					break;
				case 15:
					AddPin = 30;
					this.setInitalPins = 2;
					this.copyArray(GameLevel.CB3, GameLevel.SD3);
					break;
				case 16:
					AddPin = 60;
					this.setInitalPins = 2;
					this.copyArray(GameLevel.CB0153, GameLevel.SD0103);
					break;
				case 17:
					AddPin = 60;
					this.setPinCount = 12;
					this.copyArray(GameLevel.CB0152, GameLevel.SD0102);
					break;
				case 18:
					AddPin = 40;
					this.copyArray(GameLevel.CB0151, GameLevel.SD0101);
					break;
				case 19:
					// Same tables as case 2 except CB0151 replaces CB0101. Like case 2, it leaves
					// AddPin at -1.
					this.copyArray(GameLevel.CB0151, GameLevel.SD0101, GameLevel.PinEmpty, GameLevel.Port0104);
					break;
				case 20:
					AddPin = 40;
					this.copyArray(GameLevel.CB0155, GameLevel.SD0105);
					break;
				case 21:
					AddPin = 40;
					this.setPinCount = 404;
					this.copyArray(GameLevel.CB0156, GameLevel.SD0106);
					break;
				case 22:
					AddPin = 50;
					this.setPinCount = 404;
					this.copyArray(GameLevel.CB0156, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 23:
					AddPin = 20;
					this.setPinCount = 202;
					this.copyArray(GameLevel.CB0158, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 24:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 30203;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0109);
					break;
				case 25:
					AddPin = 25;
					this.setInitalPins = 2;
					this.setPinCount = 2020202;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 26:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 3020302;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 27:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 1040104;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 28:
					// From case 28 to case 43, several settings use four-digit or larger values
					// such as 3030 or 202030404. They are handed to the setters unchanged, so
					// anything that reads them must accept these magnitudes.
					this.setOuterRadius = 3030;
					AddPin = 3030;
					this.setInitalPins = 202;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0116);
					break;
				case 29:
					this.setOuterRadius = 3050;
					AddPin = 3030;
					this.setInitalPins = 202;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0117);
					break;
				case 30:
					this.setOuterRadius = 5030;
					AddPin = 3030;
					this.setInitalPins = 202;
					this.copyArray(GameLevel.CB0118, GameLevel.SD0118);
					break;
				case 31:
					this.setOuterRadius = 4040;
					AddPin = 5030;
					this.setInitalPins = 202;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0117);
					break;
				case 32:
					this.setOuterRadius = 4040;
					AddPin = 5030;
					this.setInitalPins = 202;
					this.copyArray(GameLevel.CB0118, GameLevel.SD0118);
					break;
				case 33:
					AddPin = 3030;
					this.setInitalPins = 303;
					this.setPinCount = 1010;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 34:
					AddPin = 3535;
					this.setInitalPins = 303;
					this.setPinCount = 909;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 35:
					AddPin = 3030;
					this.setInitalPins = 404;
					this.setPinCount = 1208;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 36:
					AddPin = 3030;
					this.setInitalPins = 402;
					this.setPinCount = 1313;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 37:
					AddPin = 3030;
					this.setInitalPins = 202;
					this.setPinCount = 1212;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 38:
					AddPin = 3030;
					this.setInitalPins = 202;
					this.setPinCount = 1111;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 39:
					this.setOuterRadius = 2020;
					AddPin = 3030;
					this.setInitalPins = 203;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 40:
					this.setPinCount = 1010;
					this.setOuterRadius = 2020;
					AddPin = 3030;
					this.setInitalPins = 202;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 41:
					this.setOuterRadius = 4030;
					AddPin = 3030;
					this.setInitalPins = 402;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 42:
					this.setInitalPins = 202;
					this.setOuterRadius = 3030;
					AddPin = 4040;
					this.setPinCount = 202030404;
					this.copyArray(GameLevel.CB0171, GameLevel.SD0942);
					break;
				case 43:
					this.setOuterRadius = 2020;
					this.setInitalPins = 203;
					AddPin = 4040;
					this.copyArray(GameLevel.CB7, GameLevel.SD7);
					break;
				case 44:
					this.setOuterRadius = 30;
					AddPin = 40;
					// Cases 44 to 62 reuse, in order, the settings of cases 3, 4, 6, 7, 8, 11, 12,
					// 13, 15, 20, 21, 22, 23, 24, 25, 26, 27, 42 and 43. Each adds
					// ChallengeGamePlay._LaunchType = 3. Cases 1 to 43 never touch _LaunchType, so
					// they keep the value left by the last level that set it.
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0105);
					break;
				case 45:
					AddPin = 30;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0109);
					break;
				case 46:
					AddPin = 30;
					this.setInitalPins = 2;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0109);
					break;
				case 47:
					AddPin = 30;
					this.setInitalPins = 2;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0110);
					break;
				case 48:
					AddPin = 30;
					this.setInitalPins = 2;
					this.setPinCount = 2040204;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0111);
					break;
				case 49:
					AddPin = 30;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0106);
					break;
				case 50:
					AddPin = 50;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 51:
					this.setOuterRadius = 40;
					AddPin = 30;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0108, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 52:
					AddPin = 30;
					this.setInitalPins = 2;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB3, GameLevel.SD3);
					break;
				case 53:
					AddPin = 40;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0155, GameLevel.SD0105);
					break;
				case 54:
					AddPin = 40;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0156, GameLevel.SD0106);
					break;
				case 55:
					AddPin = 50;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0156, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 56:
					AddPin = 20;
					this.setPinCount = 202;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0158, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 57:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 30203;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0109);
					break;
				case 58:
					AddPin = 25;
					this.setInitalPins = 2;
					this.setPinCount = 2020202;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 59:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 3020302;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 60:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 1040104;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 61:
					this.setInitalPins = 202;
					this.setOuterRadius = 3030;
					AddPin = 4040;
					this.setPinCount = 202030404;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0171, GameLevel.SD0942);
					break;
				case 62:
					this.setOuterRadius = 2020;
					this.setInitalPins = 203;
					AddPin = 4040;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB7, GameLevel.SD7);
					break;
				case 63:
					this.setOuterRadius = 30;
					AddPin = 40;
					// Cases 63 to 81 repeat cases 44 to 62 one for one, with the only difference
					// being _LaunchType 4 instead of 3.
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0105);
					break;
				case 64:
					AddPin = 30;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0109);
					break;
				case 65:
					AddPin = 30;
					this.setInitalPins = 2;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0109);
					break;
				case 66:
					AddPin = 30;
					this.setInitalPins = 2;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0110);
					break;
				case 67:
					AddPin = 30;
					this.setInitalPins = 2;
					this.setPinCount = 2040204;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0111);
					break;
				case 68:
					AddPin = 30;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0106);
					break;
				case 69:
					AddPin = 50;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 70:
					this.setOuterRadius = 40;
					AddPin = 30;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0108, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 71:
					AddPin = 30;
					this.setInitalPins = 2;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB3, GameLevel.SD3);
					break;
				case 72:
					AddPin = 40;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0155, GameLevel.SD0105);
					break;
				case 73:
					AddPin = 40;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0156, GameLevel.SD0106);
					break;
				case 74:
					AddPin = 50;
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0156, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 75:
					AddPin = 20;
					this.setPinCount = 202;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0158, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 76:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 30203;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0109);
					break;
				case 77:
					AddPin = 25;
					this.setInitalPins = 2;
					this.setPinCount = 2020202;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 78:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 3020302;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 79:
					AddPin = 20;
					this.setInitalPins = 2;
					this.setPinCount = 1040104;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0159, GameLevel.SD0110);
					break;
				case 80:
					this.setInitalPins = 202;
					this.setOuterRadius = 3030;
					AddPin = 4040;
					this.setPinCount = 202030404;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0171, GameLevel.SD0942);
					break;
				case 81:
					this.setOuterRadius = 2020;
					this.setInitalPins = 203;
					AddPin = 4040;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB7, GameLevel.SD7);
					break;
				case 82:
					this.setOuterRadius = 3030;
					AddPin = 3030;
					this.setInitalPins = 202;
					// Cases 82 to 93 repeat the settings of cases 28 to 39 one for one, adding
					// _LaunchType 2.
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0116);
					break;
				case 83:
					this.setOuterRadius = 3050;
					AddPin = 3030;
					this.setInitalPins = 202;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0117);
					break;
				case 84:
					this.setOuterRadius = 5030;
					AddPin = 3030;
					this.setInitalPins = 202;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0118, GameLevel.SD0118);
					break;
				case 85:
					this.setOuterRadius = 4040;
					AddPin = 5030;
					this.setInitalPins = 202;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0117);
					break;
				case 86:
					this.setOuterRadius = 4040;
					AddPin = 5030;
					this.setInitalPins = 202;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0118, GameLevel.SD0118);
					break;
				case 87:
					AddPin = 3030;
					this.setInitalPins = 303;
					this.setPinCount = 1010;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 88:
					AddPin = 3535;
					this.setInitalPins = 303;
					this.setPinCount = 909;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 89:
					AddPin = 3030;
					this.setInitalPins = 404;
					this.setPinCount = 1208;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 90:
					AddPin = 3030;
					this.setInitalPins = 402;
					this.setPinCount = 1313;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 91:
					AddPin = 3030;
					this.setInitalPins = 202;
					this.setPinCount = 1212;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 92:
					AddPin = 3030;
					this.setInitalPins = 202;
					this.setPinCount = 1111;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 93:
					this.setOuterRadius = 2020;
					AddPin = 3030;
					this.setInitalPins = 203;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 94:
					this.setOuterRadius = 2020;
					AddPin = 3030;
					this.setInitalPins = 202;
					// Case 94 matches case 40 except that it does not assign setPinCount, so the
					// pin count keeps its previous value.
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 95:
					this.setPinCount = 1212;
					this.setOuterRadius = 4030;
					AddPin = 3030;
					this.setInitalPins = 202;
					// Case 95 shares case 41's outer radius and tables, but it sets setInitalPins
					// to 202 rather than 402 and adds a pin count of 1212.
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
			}
		}

		/// <summary>
		/// Selects a game-type-10 configuration for levels 1 to 84. This method never assigns
		/// AddPin, so the value from any earlier setup stays in place. Most cases change only the
		/// tables, plus at most a pin count, an outer radius or a launch type.
		/// </summary>
		private void LevelOfType10(int levelNumber)
		{
			switch (levelNumber)
			{
				// Same as case 1, so levelNumber 0, a negative number or anything above 84 loads
				// level 1's tables.
				default:
					this.copyArray(GameLevel.CB0101, GameLevel.SD0101);
					break;
				case 1:
					this.copyArray(GameLevel.CB0101, GameLevel.SD0101);
					break;
				case 2:
					this.copyArray(GameLevel.CB0101, GameLevel.SD0101, GameLevel.PinEmpty, GameLevel.Port0104);
					break;
				case 3:
					this.copyArray(GameLevel.CB0105, GameLevel.SD0105);
					break;
				case 4:
					// The three-table call copies Pin0103 into ChallengeGamePlay.ArrayPin. It does
					// not touch the port data, so _Port and ArrayPort keep their earlier state.
					this.copyArray(GameLevel.CB0103, GameLevel.SD0103, GameLevel.Pin0103);
					break;
				case 5:
					this.copyArray(GameLevel.CB0109, GameLevel.SD0110);
					break;
				case 6:
					this.copyArray(GameLevel.CB0102, GameLevel.SD0102);
					break;
				case 7:
					// This case uses its own CB9, SD9 and Pin9 tables, which no other case in this
					// method shares.
					this.copyArray(GameLevel.CB9, GameLevel.SD9, GameLevel.Pin9);
					break;
				case 8:
					this.setPinCount = 303;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0106);
					break;
				case 9:
					this.setPinCount = 404;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 10:
					this.copyArray(GameLevel.CB0108, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 11:
					this.copyArray(GameLevel.CB1, GameLevel.SD1);
					break;
				case 12:
					this.setOuterRadius = 30;
					this.copyArray(GameLevel.CB0153, GameLevel.SD0103, GameLevel.Pin0103);
					break;
				case 13:
					this.setOuterRadius = 40;
					this.copyArray(GameLevel.CB0152, GameLevel.SD0102);
					break;
				case 14:
					this.copyArray(GameLevel.CB0151, GameLevel.SD0101);
					break;
				case 15:
					this.copyArray(GameLevel.CB0151, GameLevel.SD0101, GameLevel.PinEmpty, GameLevel.Port0104);
					break;
				case 16:
					this.copyArray(GameLevel.CB0155, GameLevel.SD0105);
					break;
				case 17:
					this.copyArray(GameLevel.CB0158, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 18:
					this.setOuterRadius = 4040;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0116);
					break;
				case 19:
					this.setOuterRadius = 4040;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0117);
					break;
				case 20:
					this.setOuterRadius = 4040;
					this.copyArray(GameLevel.CB0118, GameLevel.SD0118);
					break;
				case 21:
					this.setPinCount = 202;
					this.copyArray(GameLevel.CB0162, GameLevel.SD0112);
					break;
				case 22:
					this.setPinCount = 1010;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 23:
					this.setPinCount = 1010;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 24:
					this.copyArray(GameLevel.CB0164, GameLevel.SD0112);
					break;
				case 25:
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 26:
					this.copyArray(GameLevel.CB7, GameLevel.SD7);
					break;
				case 27:
					this.copyArray(GameLevel.CB11, GameLevel.SD11);
					break;
				case 28:
					this.copyArray(GameLevel.CB12, GameLevel.SD12);
					break;
				case 29:
					// Cases 29, 30, 32, 34, 35 and 37 pair PinEmpty with a port table. They always
					// publish port data, and they copy pins only when PinEmpty has elements, or
					// generate them when gameType is 9.
					this.copyArray(GameLevel.CB0129, GameLevel.SD0129, GameLevel.PinEmpty, GameLevel.Port0129);
					break;
				case 30:
					this.copyArray(GameLevel.CB0130, GameLevel.SD0130, GameLevel.PinEmpty, GameLevel.Port0130);
					break;
				case 31:
					this.copyArray(GameLevel.CB0119, GameLevel.SD0119);
					break;
				case 32:
					this.copyArray(GameLevel.CB0119, GameLevel.SD0121, GameLevel.PinEmpty, GameLevel.Port0121);
					break;
				case 33:
					this.copyArray(GameLevel.CB0169, GameLevel.SD0119);
					break;
				case 34:
					this.copyArray(GameLevel.CB0169, GameLevel.SD0121, GameLevel.PinEmpty, GameLevel.Port0121);
					break;
				case 35:
					this.copyArray(GameLevel.CB0131, GameLevel.SD0129, GameLevel.PinEmpty, GameLevel.Port0129);
					break;
				case 36:
					this.copyArray(GameLevel.CB0121, GameLevel.SD0119);
					break;
				case 37:
					this.copyArray(GameLevel.CB0121, GameLevel.SD0121, GameLevel.PinEmpty, GameLevel.Port0121);
					break;
				case 38:
					this.copyArray(GameLevel.CB20, GameLevel.SD20, GameLevel.Pin20);
					break;
				case 39:
					this.copyArray(GameLevel.CB2, GameLevel.SD2);
					break;
				case 40:
					this.copyArray(GameLevel.CB5, GameLevel.SD5);
					break;
				case 41:
					this.copyArray(GameLevel.CB6, GameLevel.SD6);
					break;
				case 42:
					this.copyArray(GameLevel.CB19, GameLevel.SD19);
					break;
				case 43:
					this.copyArray(GameLevel.CB13, GameLevel.SD13);
					break;
				case 44:
					this.copyArray(GameLevel.CB14, GameLevel.SD14);
					break;
				case 45:
					this.copyArray(GameLevel.CB15, GameLevel.SD15);
					break;
				case 46:
					this.copyArray(GameLevel.CB16, GameLevel.SD16);
					break;
				case 47:
					this.copyArray(GameLevel.CB18, GameLevel.SD18, GameLevel.Pin18);
					break;
				case 48:
					// Cases 48 to 57 reuse, in order, the tables and pin counts of cases 3, 5, 8,
					// 9, 10, 16, 17, 21, 24 and 26, each with _LaunchType 3. Cases 1 to 47 leave
					// _LaunchType untouched.
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0105);
					break;
				case 49:
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0110);
					break;
				case 50:
					this.setPinCount = 303;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0106);
					break;
				case 51:
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 52:
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0108, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 53:
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0155, GameLevel.SD0105);
					break;
				case 54:
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0158, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 55:
					this.setPinCount = 202;
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0162, GameLevel.SD0112);
					break;
				case 56:
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB0164, GameLevel.SD0112);
					break;
				case 57:
					ChallengeGamePlay._LaunchType = 3;
					this.copyArray(GameLevel.CB7, GameLevel.SD7);
					break;
				case 58:
					// Cases 58 to 67 repeat cases 48 to 57 one for one, with _LaunchType 4.
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0105, GameLevel.SD0105);
					break;
				case 59:
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0109, GameLevel.SD0110);
					break;
				case 60:
					this.setPinCount = 303;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0106);
					break;
				case 61:
					this.setPinCount = 404;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0106, GameLevel.SD0107, GameLevel.Pin0107);
					break;
				case 62:
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0108, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 63:
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0155, GameLevel.SD0105);
					break;
				case 64:
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0158, GameLevel.SD0108, GameLevel.Pin0107, GameLevel.Port0108);
					break;
				case 65:
					this.setPinCount = 202;
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0162, GameLevel.SD0112);
					break;
				case 66:
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB0164, GameLevel.SD0112);
					break;
				case 67:
					ChallengeGamePlay._LaunchType = 4;
					this.copyArray(GameLevel.CB7, GameLevel.SD7);
					break;
				case 68:
					this.setOuterRadius = 4040;
					// Cases 68 to 84 reuse cases 18, 19, 20, 22, 23, 25, 27, 28, 29, 30, 31, 32,
					// 33, 34, 35, 36 and 37, each with _LaunchType 2.
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0116);
					break;
				case 69:
					this.setOuterRadius = 4040;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0116, GameLevel.SD0117);
					break;
				case 70:
					this.setOuterRadius = 4040;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0118, GameLevel.SD0118);
					break;
				case 71:
					this.setPinCount = 1010;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0116);
					break;
				case 72:
					this.setPinCount = 1010;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0166, GameLevel.SD0117);
					break;
				case 73:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0168, GameLevel.SD0118);
					break;
				case 74:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB11, GameLevel.SD11);
					break;
				case 75:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB12, GameLevel.SD12);
					break;
				case 76:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0129, GameLevel.SD0129, GameLevel.PinEmpty, GameLevel.Port0129);
					break;
				case 77:
					// Unlike case 30, whose tables it reuses, case 77 also sets a pin count of
					// 1010.
					this.setPinCount = 1010;
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0130, GameLevel.SD0130, GameLevel.PinEmpty, GameLevel.Port0130);
					break;
				case 78:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0119, GameLevel.SD0119);
					break;
				case 79:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0119, GameLevel.SD0121, GameLevel.PinEmpty, GameLevel.Port0121);
					break;
				case 80:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0169, GameLevel.SD0119);
					break;
				case 81:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0169, GameLevel.SD0121, GameLevel.PinEmpty, GameLevel.Port0121);
					break;
				case 82:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0131, GameLevel.SD0129, GameLevel.PinEmpty, GameLevel.Port0129);
					break;
				case 83:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0121, GameLevel.SD0119);
					break;
				case 84:
					ChallengeGamePlay._LaunchType = 2;
					this.copyArray(GameLevel.CB0121, GameLevel.SD0121, GameLevel.PinEmpty, GameLevel.Port0121);
					break;
			}
		}

		/// <summary>
		/// Selects a game-type-11 configuration for levels 1 to 38. Every case assigns
		/// setInitalPins and calls the two-argument copyArray, so ArrayPin, ArrayPort and _Port are
		/// not written here. setOuterRadius is assigned only in some cases and otherwise keeps its
		/// previous value.
		/// </summary>
		private void LevelOfType11(int levelNumber)
		{
			switch (levelNumber)
			{
				// Same as case 1, so a levelNumber outside 1 to 38 loads level 1's settings.
				default:
					this.setInitalPins = 200;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 1:
					// Cases 1 to 6 step setInitalPins from 200 to 700 in steps of 100, all on the
					// CB49 and SD49 tables.
					this.setInitalPins = 200;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 2:
					this.setInitalPins = 300;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 3:
					this.setInitalPins = 400;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 4:
					this.setInitalPins = 500;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 5:
					this.setInitalPins = 600;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 6:
					this.setInitalPins = 700;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 7:
					// Cases 7 to 12 repeat the 200 to 700 sequence of cases 1 to 6 with outer
					// radius 2000, and cases 13 to 18 repeat it with 6000.
					this.setOuterRadius = 2000;
					this.setInitalPins = 200;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 8:
					this.setOuterRadius = 2000;
					this.setInitalPins = 300;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 9:
					this.setOuterRadius = 2000;
					this.setInitalPins = 400;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 10:
					this.setOuterRadius = 2000;
					this.setInitalPins = 500;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 11:
					this.setOuterRadius = 2000;
					this.setInitalPins = 600;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 12:
					this.setOuterRadius = 2000;
					this.setInitalPins = 700;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 13:
					this.setOuterRadius = 6000;
					this.setInitalPins = 200;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 14:
					this.setOuterRadius = 6000;
					this.setInitalPins = 300;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 15:
					this.setOuterRadius = 6000;
					this.setInitalPins = 400;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 16:
					this.setOuterRadius = 6000;
					this.setInitalPins = 500;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 17:
					this.setOuterRadius = 6000;
					this.setInitalPins = 600;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 18:
					this.setOuterRadius = 6000;
					this.setInitalPins = 700;
					this.copyArray(GameLevel.CB49, GameLevel.SD49);
					break;
				case 19:
					this.setOuterRadius = 3000;
					// Cases 19 to 30 switch to the CB50 and SD50 tables with five-digit
					// setInitalPins values. Cases 22 and 25 to 30 assign no outer radius.
					this.setInitalPins = 20200;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 20:
					// Values such as 306000 and 508000 reach setOuterRadius unchanged.
					this.setOuterRadius = 306000;
					this.setInitalPins = 20200;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 21:
					this.setOuterRadius = 508000;
					this.setInitalPins = 20200;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 22:
					this.setInitalPins = 20400;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 23:
					this.setOuterRadius = 306000;
					this.setInitalPins = 60200;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 24:
					this.setOuterRadius = 508000;
					this.setInitalPins = 20200;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 25:
					this.setInitalPins = 30300;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 26:
					this.setInitalPins = 60300;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 27:
					this.setInitalPins = 40400;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 28:
					this.setInitalPins = 40300;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 29:
					this.setInitalPins = 60400;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 30:
					this.setInitalPins = 80400;
					this.copyArray(GameLevel.CB50, GameLevel.SD50);
					break;
				case 31:
					// Cases 31 to 38 use the CB1151 and SD1151 tables, raising setInitalPins from
					// 200 to 1800 and, from case 33 on, setting an outer radius as well.
					this.setInitalPins = 200;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 32:
					this.setInitalPins = 400;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 33:
					this.setOuterRadius = 5000;
					this.setInitalPins = 400;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 34:
					this.setOuterRadius = 5000;
					this.setInitalPins = 600;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 35:
					this.setOuterRadius = 8000;
					this.setInitalPins = 800;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 36:
					this.setOuterRadius = 9000;
					this.setInitalPins = 1000;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 37:
					this.setOuterRadius = 9000;
					this.setInitalPins = 1400;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
				case 38:
					this.setOuterRadius = 9000;
					this.setInitalPins = 1800;
					this.copyArray(GameLevel.CB1151, GameLevel.SD1151);
					break;
			}
		}

		/// <summary>
		/// Entry point for the four-table configurations. It writes the port data unconditionally,
		/// then routes to the pin-copying overload or straight to the two-argument one. Port must
		/// not be null and must be a real array, because copyPort reads its dimensions. The
		/// PinEmpty parameter is used only as a local, so reassigning it below never changes the
		/// caller's static table.
		/// </summary>
		private void copyArray(int[,] CB, int[,] SD, int[,] PinEmpty, int[,] Port)
		{
			// In game type 9, the pin table handed in is ignored and replaced by random data. This
			// applies even when a case passes a real table such as Pin0101 or Pin0107.
			if (GameLevel.gameType == 9)
			{
				PinEmpty = new int[2, 3];
				// Column 0 of both rows is always 0.
				PinEmpty[0, 0] = PinEmpty[1, 0] = 0;
				// The multiplier keeps column 1 a multiple of 5. For example, a draw of 4 stores
				// 20 in row 0 and a draw of 20 stores 100 in row 1. Row 1's argument range starts
				// above row 0's, so row 1's value ends up larger.
				PinEmpty[0, 1] = 5 * this.rand.Next(0, 10);
				PinEmpty[1, 1] = 5 * this.rand.Next(15, 50);
				// Column 2 is offset from CB[0, 2], so CB needs at least one row and three columns
				// or this throws IndexOutOfRangeException. For example, with CB[0, 2] = 100, a
				// draw of 20 gives 160 in row 0 and a draw of 40 gives 220 in row 1.
				PinEmpty[0, 2] = CB[0, 2] + 3 * this.rand.Next(10, 30);
				PinEmpty[1, 2] = CB[0, 2] + 3 * this.rand.Next(30, 70);
			}
			// Runs before the pin decision on every call, so a four-table level always turns on
			// the port data, even when no pins are copied.
			this.copyPort(Port);
			// Length counts every element of the two-dimensional array, so a table with zero rows
			// or zero columns is treated as empty. After the gameType 9 branch the table has 6
			// elements, which means that path always continues to the pin copy.
			if (PinEmpty.Length == 0)
			{
				// The empty case skips the three-argument overload, so ChallengeGamePlay.ArrayPin
				// keeps whatever array an earlier level stored there.
				this.copyArray(CB, SD);
				return;
			}
			this.copyArray(CB, SD, PinEmpty);
		}

		/// <summary>
		/// Replaces ChallengeGamePlay.ArrayPort with a new array of the same dimensions as Port and
		/// copies it element by element. The static array is therefore never the same object as the
		/// GameLevel table, and later writes to one do not affect the other. _Port is set to true
		/// here and never cleared by this code.
		/// </summary>
		private void copyPort(int[,] Port)
		{
			ChallengeGamePlay._Port = true;
			// A fresh allocation on each call means any code still holding the previous ArrayPort
			// reference keeps the old values.
			ChallengeGamePlay.ArrayPort = new int[Port.GetLength(0), Port.GetLength(1)];
			for (int i = 0; i < Port.GetLength(0); i++)
			{
				for (int j = 0; j < Port.GetLength(1); j++)
				{
					ChallengeGamePlay.ArrayPort[i, j] = Port[i, j];
				}
			}
		}

		/// <summary>
		/// Copies Pin element by element into a newly allocated ChallengeGamePlay.ArrayPin with the
		/// same dimensions, then hands CB and SD to the two-argument overload. The pin data is
		/// therefore in place before that overload runs. Pin must not be null, and a zero-sized
		/// table simply yields an empty ArrayPin.
		/// </summary>
		private void copyArray(int[,] CB, int[,] SD, int[,] Pin)
		{
			ChallengeGamePlay.ArrayPin = new int[Pin.GetLength(0), Pin.GetLength(1)];
			for (int i = 0; i < Pin.GetLength(0); i++)
			{
				for (int j = 0; j < Pin.GetLength(1); j++)
				{
					ChallengeGamePlay.ArrayPin[i, j] = Pin[i, j];
				}
			}
			this.copyArray(CB, SD);
		}

		/// <summary>
		/// Builds ChallengeGamePlay.ArrayPinD the same way the pin overload builds ArrayPin: a new
		/// array sized to Pin, filled element by element. It does not call any other copy method
		/// and does not set the port flag.
		/// </summary>
		private void copyPinD(int[,] Pin)
		{
			ChallengeGamePlay.ArrayPinD = new int[Pin.GetLength(0), Pin.GetLength(1)];
			for (int i = 0; i < Pin.GetLength(0); i++)
			{
				for (int j = 0; j < Pin.GetLength(1); j++)
				{
					ChallengeGamePlay.ArrayPinD[i, j] = Pin[i, j];
				}
			}
		}
	}
}
