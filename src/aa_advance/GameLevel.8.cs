namespace aa_advance
{
    partial class GameLevel
    {
        private void LevelOfType6(int levelNumber) { switch (levelNumber) { default: copyArray(CB0601, SD0601); break; } }
        private void LevelOfType7(int levelNumber) { switch (levelNumber) { default: ChallengeGamePlay._LaunchType = 2; setInitalPins = 505; copyArray(CB0739, SD0739); break; } }
        private void LevelOfType8(int levelNumber) { switch (levelNumber) { default: copyPinD(PinD1); copyArray(CB0801, SD17); break; } }
    }
}
