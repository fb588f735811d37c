/*
 * Component record linked to a cycle and an assertion type through both string Ids and integer
 * sequences; the two are stored independently, and nothing here keeps them in step.
 */
using DranoVex.Classes;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class ComponentItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [GUID]
        public string CycleId { get; set; }

        [GUID]
        public string AssertionTypeId { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public int CycleSeq { get; set; }

        public int AssertionTypeSeq { get; set; }

        public string Component { get; set; }
    }
}
