using System;
using System.Collections.Generic;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers
{
    /// <summary>
    /// Represents the partial score class.
    /// </summary>
    public class PartialScore
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PartialScore" /> class.
        /// </summary>
        /// <param name="partialScoreType">Type of the partial score.</param>
        public PartialScore(PartialScoreType partialScoreType)
        {
            // The score type is fixed at construction because GetWeight looks up its weight by
            // this type.
            this.PartialScoreType = partialScoreType;
        }


        /// <summary>
        /// Gets or sets the base value.
        /// </summary>
        /// <value>
        /// The base value.
        /// </value>
        public double BaseValue { get; set; }

        /// <summary>
        /// Gets or sets the type of the partial score.
        /// </summary>
        public PartialScoreType PartialScoreType { get; set; }

        /// <summary>
        /// Gets or sets the partial score.
        /// </summary>
        public double ScoreValue { get; set; }
            
        /// <summary>
        /// Gets the weight.
        /// </summary>
        public int GetWeight(IDictionary<PartialScoreType, int> partialScoreWeights)
        {
            // The indexer throws KeyNotFoundException when the dictionary has no weight for this
            // type, and a null dictionary throws as well; the caller has to supply every type in
            // use.
            return partialScoreWeights[this.PartialScoreType];
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Debug text only; doubles are formatted with the current culture, so the decimal
            // separator can change from machine to machine.
            return "PartialScoreType: " + this.PartialScoreType.ToString() + ", ScoreValue: " + this.ScoreValue + ", BaseValue:" + this.BaseValue;
        }
    }
}
