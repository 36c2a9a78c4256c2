/*
 * Builds the arrays ChallengeGamePlay plays from. It copies a board table and a shot table into
 * new arrays, then overwrites chosen columns from the set* fields. Each of these fields packs one
 * two-digit value per row, with the first row in the lowest two digits. Each row reads value % 100
 * and then divides the field by 100, so the fields are used up as rows go by. A field of -1 (-100
 * for rotation speed) leaves its column as copied. When AddPin is set, pins for every wheel are
 * generated from the finished board into ChallengeGamePlay.ArrayPin.
 */
using System;

namespace aa_advance
{
    #region GameLevel

    partial class GameLevel
    {
        #region copyArray()

        private void copyArray(int[,] CenterBoard, int[,] ShootDetails)
        {
            // The new arrays are sized from the inputs, and the loops below write only to these
            // new arrays, never to the caller's.
            ChallengeGamePlay.ArrayCenterBoard = new int[CenterBoard.GetLength(0), CenterBoard.GetLength(1)];
            ChallengeGamePlay.ArrayShootDetails = new int[ShootDetails.GetLength(0), ShootDetails.GetLength(1)];

            #region CenterBoard[][]

            for (int l = 0; l < CenterBoard.GetLength(0); l++)
            {
                for (int c = 0; c < CenterBoard.GetLength(1); c++)
                {
                    ChallengeGamePlay.ArrayCenterBoard[l, c] = CenterBoard[l, c];
                }

                // Example: setGameType 302 gives row 0 the value 2 and row 1 the value 3. Any
                // later row gets 0, because the field is 0 by then and no longer -1.
                if (setGameType != -1)
                {
                    ChallengeGamePlay.ArrayCenterBoard[l, CenterBoard.GetLength(1) - 1] = setGameType % 100;
                    setGameType /= 100;
                }

                if (setOuterRadius != -1)
                {
                    // Adds to the copied value rather than replacing it.
                    ChallengeGamePlay.ArrayCenterBoard[l, 3] += setOuterRadius % 100;
                    setOuterRadius /= 100;

                }

                if (setInitalPins != -1)
                {
                    int temp = setInitalPins % 100;
                    // A 99 in a row's digits skips that row and keeps its copied value.
                    if (temp == 99)
                    {
                        setInitalPins /= 100;
                    }
                    else
                    {
                        ChallengeGamePlay.ArrayCenterBoard[l, 5] = setInitalPins % 100;
                        setInitalPins /= 100;
                    }
                }

                if (setRotationSpeed != -100)
                {
                    // Switches on gameType, not on the packed setGameType. For type 8, row 0 spins
                    // the opposite way to the other rows.
                    switch (gameType)
                    {
                        case 8:
                            if (l == 0)
                            {
                                ChallengeGamePlay.ArrayCenterBoard[l, 4] = -1 * setRotationSpeed;
                            }
                            else
                            {
                                ChallengeGamePlay.ArrayCenterBoard[l, 4] = setRotationSpeed;
                            }
                            break;

                        default:
                            ChallengeGamePlay.ArrayCenterBoard[l, 4] = setRotationSpeed;
                            break;
                    }
                }
            }


            #endregion

            #region ShootDetails[][]

            for (int i = 0; i < ShootDetails.GetLength(0); i++)
            {

                for (int j = 0; j < ShootDetails.GetLength(1); j++)
                {
                    ChallengeGamePlay.ArrayShootDetails[i, j] = ShootDetails[i, j];
                }

                if (setPinCount != -1)
                {
                    ChallengeGamePlay.ArrayShootDetails[i, 3] = setPinCount % 100;
                    setPinCount /= 100;
                }

                if (setPinSpeed != -1)
                {
                    int temp = setPinSpeed % 100;
                    // A 0 or 99 keeps the copied speed. The continue only moves to the next row,
                    // as nothing follows it in the loop body.
                    switch (temp)
                    {
                        case 0:
                            setPinSpeed /= 100;
                            continue;
                        case 99:
                            setPinSpeed /= 100;
                            continue;
                        default:
                            ChallengeGamePlay.ArrayShootDetails[i, 2] = setPinSpeed % 100;
                            setPinSpeed /= 100;
                            break;
                    }
                }
            }




            #endregion

            #region AddPin

            // Each wheel takes the next two digits of AddPin as its offset and gets a random gap
            // between its pins. The gap is 20 up to (but excluding) 360 divided by the wheel's pin
            // count; where that quotient is 20 or less, the gap is the quotient.
            if (AddPin != -1)
            {
                int iRot = 0;
                for (int i = 0; i < ChallengeGamePlay.ArrayCenterBoard.GetLength(0); i++)
                {
                    // Guards the 360 / pin count divisions against zero. A wheel with no pins gets
                    // a gap of 20 but adds no pins.
                    if (ChallengeGamePlay.ArrayCenterBoard[i, 5] != 0)
                    {
                        // Random.Next excludes the upper bound and returns the lower one when both
                        // are equal. Example: 8 pins gives 360/8 = 45, so a gap from 20 to 44; 30
                        // pins gives 12, so exactly 12.
                        iRot = rand.Next(Math.Min(20, 360 / ChallengeGamePlay.ArrayCenterBoard[i, 5]), 360 / ChallengeGamePlay.ArrayCenterBoard[i, 5]);
                    }
                    else
                    {
                        iRot = 20;
                    }
                    StructCol.wheel = i;
                    for (int j = 0; j < ChallengeGamePlay.ArrayCenterBoard[i, 5]; j++)
                    {
                        // StructCol.Angle is not reset here, so each wheel's angles continue from
                        // where the previous wheel stopped.
                        StructCol.Angle += iRot;
                        // Pins alternate inside and outside the value in column 3. With 100 there
                        // and an offset of 5, lengths run 95, 105, 95, and so on.
                        if (j % 2 == 0)
                        {
                            StructCol.Length = ChallengeGamePlay.ArrayCenterBoard[i, 3] - AddPin % 100;
                        }
                        else
                        {
                            StructCol.Length = ChallengeGamePlay.ArrayCenterBoard[i, 3] + AddPin % 100;
                        }
                        ListAddPin.Add(StructCol);
                    }
                    // Moves to the next wheel's offset even when this wheel added no pins.
                    AddPin /= 100;
                }
                // One row per pin, holding wheel index, angle and length.
                ChallengeGamePlay.ArrayPin = new int[ListAddPin.Count, 3];
                for (int i = 0; i < ListAddPin.Count; i++)
                {
                    ChallengeGamePlay.ArrayPin[i, 0] = ListAddPin[i].wheel;
                    ChallengeGamePlay.ArrayPin[i, 1] = ListAddPin[i].Angle;
                    ChallengeGamePlay.ArrayPin[i, 2] = ListAddPin[i].Length;
                }
                // Emptied so the next call starts with no pins.
                ListAddPin.Clear();
            }
            #endregion
        }

        #endregion

    }

    #endregion
}
