using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace pelvoVan.Application.Models.AutoPanelSizers
{
    /// <summary>
    /// Defines a template part
    /// </summary>
    public class TemplatePart
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public String Id { get; set;}

        /// <summary>
        /// Gets or sets the cells.
        /// </summary>
        public IList<PartLocation> Cells { get; set; }


        /// <summary>
        /// Gets the title.
        /// </summary>
        public String Title 
        {
            // The title is computed from the first cell, for example a first cell at column 2, row
            // 5 gives "2:5", and it is not stored separately.
            get 
            {
                // Null cells give a null title, and an empty list gives null through
                // FirstOrDefault; both cases then count as equal in Equals.
                if (this.Cells == null)
                    return null;

                return this.Cells.FirstOrDefault()?.ToString();
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a TemplatePart becomes null and so compares as unequal.
            return this.Equals(obj as TemplatePart);
        }

        /// <summary>
        /// Determines whether the specified <see cref="TemplatePart" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="TemplatePart" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="TemplatePart" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(TemplatePart other)
        {
            // Equality depends only on the first cell's position; Id and later cells are ignored,
            // so parts with different ids but the same first cell count as equal. GetHashCode is
            // not overridden to match.
            return other != null
                 && string.Equals(this.Title, other.Title, StringComparison.Ordinal);
        }


        /// <summary>
        /// Gets or sets the part location.
        /// </summary>
        /// <value>
        /// The part location.
        /// </value>
        [JsonIgnore]
        public PartLocation TitleLocation 
        {
            // JsonIgnore keeps this derived value out of JSON; it is the same object as Cells[0],
            // not a copy.
            get
            {
                if (this.Cells == null)
                    return null;

                return this.Cells.FirstOrDefault();
            }
        }

        /// <summary>
        /// Each part gets a new GUID id and an empty cell list, which gives a null title until a
        /// cell is added.
        /// </summary>
        public TemplatePart()
        {
            this.Id = Guid.NewGuid().ToString();
            this.Cells = new List<PartLocation>();
        }
    }

    /// <summary>
    /// Defines a location on a plan of a part or part group
    /// </summary>
    public class PartLocation : IEquatable<PartLocation>
    {
        /// <summary>
        /// Gets or sets the column index of the part.
        /// </summary>
        public int Column {get; set;}

        /// <summary>
        /// Gets or sets the row index of the part.
        /// </summary>
        public int Row {get; set;}

        /// <summary>
        /// A parameterless constructor is kept for serializers; it gives the position 0:0.
        /// </summary>
        public PartLocation()
        {
            
        }

        public PartLocation(int column, int row)
        {
            this.Column = column;
            this.Row = row;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Shown as "column:row", for example column 3, row 7 gives "3:7"; TemplatePart uses
            // this text as its title.
            return string.Format("{0}:{1}", this.Column, this.Row);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as PartLocation);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        public bool Equals(PartLocation other)
        {
            // Value equality on column and row; GetHashCode is not overridden, so hashed
            // collections will not treat equal locations as the same key.
            return other != null
                && this.Column == other.Column
                && this.Row == other.Row;
        }
    }
}
