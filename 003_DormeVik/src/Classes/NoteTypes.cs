namespace DormeVik.Classes
{
    /// <summary>
    /// The Seq of the note types seeded in NoteTypes that the reports pick by. Client notes are
    /// the plain "Note" type; the "Control Weakness" type became "Risk".
    /// </summary>
    public enum NoteTypes
    {
        ClientNote = 1,
        Risk = 4
    }
}
