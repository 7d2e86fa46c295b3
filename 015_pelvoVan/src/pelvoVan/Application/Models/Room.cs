/*
 * Serializable room record: identifier, name, Path array and XML node name.
 */
using System;

namespace pelvoVan.Application.Models
{
  [Serializable]
  public class Room
  {
    public string ID { get; set; }

    public string Name { get; set; }

    public Path[] Path { get; set; }

    public string XmlNodeName { get; set; }
  }
}
