/*
 * Lists the stages a game session can be in, from not started to finished.
 */
namespace The_Chronicles_of_Solteza {
    public enum GameStates {
        NotStarted,
        LoadHero,
        InProgress,
        Paused,
        Finished,
    }
}
