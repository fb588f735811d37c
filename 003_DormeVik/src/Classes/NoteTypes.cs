namespace DormeVik.Classes
{
    /// <summary>
    /// The Seq of each note type seeded in NoteTypes. Client notes are the plain "Note" type; the
    /// "Control Weakness" type became "Risk" and "MLP" was added after it.
    /// </summary>
    public enum NoteTypes
    {
        ClientNote = 1,
        Observation = 2,
        MatterForReporting = 3,
        Risk = 4,
        MLP = 5
    }
}
