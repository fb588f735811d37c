namespace SelvaVia
{
    /// <summary>
    /// The short name the main window uses for the shared state of SharedConstants. It adds
    /// nothing of its own: DXS.APPLICATION, DXS.CLIENT and DXS.APPEARANCES are the nested classes
    /// of SharedConstants, so a value set through either name is read through the other.
    /// </summary>
    public class DXS : SharedConstants
    {
    }
}
