using System;
using System.Xml;
using System.Xml.Serialization;
using CalroDex.BRARIBEX.PilotScoreSvc.Types;

// Reads the document named on the command line with XmlSerializer, choosing the class by the
// root element's name, and writes the object back to standard output as XML.
using var reader = XmlReader.Create(args[0]);
reader.MoveToContent();
Type type = reader.LocalName switch
{
    nameof(AcesHighPilotScore) => typeof(AcesHighPilotScore),
    nameof(AcesHighPilotStats) => typeof(AcesHighPilotStats),
    nameof(ObjectScore) => typeof(ObjectScore),
    nameof(CountryScore) => typeof(CountryScore),
    _ => null,
};
if (type == null)
{
    Console.Error.WriteLine($"{args[0]}: root element {reader.LocalName} maps to no pilot score type");
    return 1;
}
var serializer = new XmlSerializer(type);
serializer.Serialize(Console.Out, serializer.Deserialize(reader));
Console.WriteLine();
return 0;
