/*
 * A client-scoped tick mark: a short value with its description.
 */
using System;

namespace CyraTor.Models {
    public class TickMark {
        public Guid Id { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public Guid ClientId { get; set; }

        /// <summary>
        /// The parameterless constructor permits creation through property setters. The other
        /// constructor sets all four properties at once.
        /// </summary>
        public TickMark() {}

        public TickMark(Guid id, string value, string description, Guid clientId) {
            Id = id;
            Value = value;
            Description = description;
            ClientId = clientId;
        }
    }
}
