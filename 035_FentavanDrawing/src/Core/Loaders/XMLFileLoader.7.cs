
/*
 * Reads a schema-validated XML file into a pxm object, then after a successful parse builds a
 * PartContour from the part's contour operation. ParseFile produces the pxm, and OnParseSuccess
 * reads it to set PartContour and its size. Join merges several pxm results into a copy of the
 * first, appending the other items' programs with fresh sequence numbers.
 */
using Fentavan.Drawing.Uility;



using System.Collections.Generic;

using System.IO;

using System.Linq;


using System.Xml;

using System.Xml.Schema;

using System.Xml.Serialization;

namespace Fentavan.Drawing.Core.Loaders

{
    using System.Collections.Generic;


    using System.Diagnostics.CodeAnalysis;

    using System.Linq;



    using System.Xml.Serialization;

    /// <summary>

    ///   <para>Loads the xml file</para>

    /// </summary>

    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader

    {

        /// <summary>
        /// Set only by OnParseSuccess; stays null when the contour operation has a Geometry
        /// attribute with an empty polyline.
        /// </summary>
        public PartContour PartContour { get; private set; }


        public XMLFileLoader(XMLFile file) : base(file)

        {

            this.file = file;

        }

        /// <summary>
        /// Needs at least one item, because steps[0] is read without a length check.
        /// </summary>
        public override pxm Join(params pxm[] items)

        {

            if (items.Length == 1)

                return items[0];

            var steps = items;

            var result = (pxm)steps[0].Clone();

            result.file = steps[0].file;

            result.configuration = steps[0].configuration;


            // Last throws when the first item has no loop program, so that program is required
            // before any merge.
            var action = result.part.programs.Last(x => x.type == StringTable.ProgramLoop);

            int sequenceCounter = 1;

            foreach (var step in steps)

            {

                if (step == steps[0])

                    continue;

                // Non-loop programs are sorted by their numeric sequence value before renumbering,
                // so their order within each item is kept.
                var partFromStep = step.part.programs.Where(x => x.type != StringTable.ProgramLoop).OrderBy(a => ObjectExtensions.CastTo<float>(a.sequencenum)).ToList();

                foreach (var operation in partFromStep)

                {

                    // For example, three operations in the second item get 1000, 2000 and 3000,
                    // leaving the counter at 4.
                    operation.sequencenum = (sequenceCounter * 1000).ToString();

                    sequenceCounter++;

                }


                result.part.programs.AddRange(partFromStep);

                action.countNum = "1";

                // Leaves a gap between items: with the counter at 4, the next item's first
                // operation gets 8000.
                sequenceCounter += 4;

            }


            return result;

        }

        protected override void OnParseSuccess(pxm pxm)

        {

            

               // SingleOrDefault expects at most one contour operation, and the attributes access
               // needs that operation to exist.
               var geometry = pxm.part.programs.SingleOrDefault(a => a.type == "pxm_Part_Programs_ProgramOperationContour")

                .attributes.SingleOrDefault(a => a.name == "Geometry");


            if (geometry != null && geometry.geometry.polyline.Any())

            {

                this.PartContour = new PartContour(geometry.geometry.polyline.First());

            }



              // Without a Geometry attribute, the contour is built from the X, Y and Z attributes,
              // and each of the three must be present to parse.
              if (geometry == null)

            {

                var positionAttributes = pxm.part.programs.SingleOrDefault(a => a.type == "pxm_Part_Programs_ProgramOperationContour")

                   .attributes.Where(a => a.name == "X" || a.name == "Y" || a.name == "Z");


                this.PartContour = new PartContour();

                this.PartContour.Point = new Point()

                {

                    X = float.Parse(positionAttributes.SingleOrDefault(a => a.name == "X").value),

                    Y = float.Parse(positionAttributes.SingleOrDefault(a => a.name == "Y").value),

                    Z = float.Parse(positionAttributes.SingleOrDefault(a => a.name == "Z").value)

                };

            }




            var box = pxm.part.description.SingleOrDefault(a =>

             a.name == "pxmPartOperationGeometry")?.rect;


            // The size is applied only when one of the two branches above created a contour.
            if (box != null && this.PartContour != null)

            {

                var size = new Size()

                {

                    Depth = float.Parse(box.DZ),

                    Height = float.Parse(box.DY),

                    Width = float.Parse(box.DX)

                };


                this.PartContour.Size = size;

            }

        }


        protected override pxm ParseFile(Stream stream)

        {

            XmlReaderSettings settings = new XmlReaderSettings()

            {

                Schemas = this.file.XmlSchemas.Schemas(),

                ValidationType = ValidationType.Schema,

                ValidationFlags =

                         XmlSchemaValidationFlags.ProcessIdentityConstraints | XmlSchemaValidationFlags.ProcessInlineSchema |

                         XmlSchemaValidationFlags.ProcessSchemaLocation

            };

            // Because a handler is attached, schema validation errors go to it instead of being
            // thrown from the reader.
            settings.ValidationEventHandler += this.ValidationEventHandler;

            var reader = new XmlReaderWrapper(stream, settings);



            XmlSerializer serializer = new XmlSerializer(typeof(pxm));

            var result = (pxm)serializer.Deserialize(reader);


            return result;

        }

    }
}
