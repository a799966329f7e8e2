using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace CalreVex.WaspClassLibrary.Programming
{
    /// <summary>
    /// The base-station firmware bundle: an XML package checked against its schema.
    /// </summary>
    public class ManufacturingPackage
    {
        private readonly XDocument document;

        private ManufacturingPackage(XDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Loads the package, validated against the schema, which is looked for beside the program when its
        /// path is relative. Returns null when the package or the schema is missing, or the package is not
        /// well-formed or does not follow the schema.
        /// </summary>
        public static ManufacturingPackage GetPackage(string fileName, string schemaFileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName) || string.IsNullOrEmpty(schemaFileName))
            {
                return null;
            }
            var schemaPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, schemaFileName);
            if (!File.Exists(schemaPath))
            {
                return null;
            }
            try
            {
                var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
                settings.Schemas.Add(null, schemaPath);
                using (var reader = XmlReader.Create(fileName, settings))
                {
                    return new ManufacturingPackage(XDocument.Load(reader));
                }
            }
            catch (XmlException)
            {
                return null;
            }
            catch (XmlSchemaException)
            {
                return null;
            }
        }
    }
}
