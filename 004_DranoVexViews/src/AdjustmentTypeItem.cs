/*
 * Describes an adjustment type by sequence, description and three flags; the full constructor also
 * derives Id, using a fixed string for each of five known descriptions and a sequence-based string
 * for any other.
 */
using System;
using System.ComponentModel;
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AdjustmentTypeItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string Description { get; set; }

        public bool TrialBalance { get; set; }

        public bool RollForward { get; set; }

        public bool Normal { get; set; }

        public AdjustmentTypeItem()
        {
        }

        public AdjustmentTypeItem(int seq, string description, bool trialbalance, bool rollforward, bool normal)
        {
            Seq = seq;
            Description = description;
            TrialBalance = trialbalance;
            RollForward = rollforward;
            Normal = normal;

            // Counts the decimal digits of Seq, with 0 counting as one digit: Seq 7 gives 1, Seq
            // 42 gives 1 + (int)1.62 = 2, and Seq 150 gives 3.
            Int32 Length = Seq == 0 ? 1 : 1 + (int)Math.Log10(Math.Abs(Seq));
            // Matching is exact and case-sensitive, so "Standing Journal" falls through to the
            // default branch.
            switch (description)
            {
                case "Normal Adjusting":
                    Id = "16c39437-f5ed-4a3f-82af-e1c481725314";
                    return;
                case "Drafting":
                    Id = "2164f969-0164-405d-90bd-d28a30f50177";
                    return;
                case "Overs and Unders":
                    Id = "39ad079c-4cff-41b0-a6c7-591df02d8aa7";
                    return;
                case "Not Recorded":
                    Id = "45a38894-5c66-4318-8dfd-13203f8abf0b";
                    return;
                case "Standing journal":
                    Id = "57a376ce-3eca-49fa-941e-b3bc3e41afca";
                    return;
                default:
                    // Drops the first Length characters of a default-constructed Guid's string and
                    // puts Seq's digits in front, so the Id keeps the 36-character Guid length;
                    // for Seq 42 it starts with "42".
                    Id = Seq.ToString() + new Guid().ToString().Substring(Length);
                    return;
            }
        }
    }
}
