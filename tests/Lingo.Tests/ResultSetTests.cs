/*
 * Checks how ResultSet maps to short service names in XML and in JSON data contracts. One test
 * parses a sample response with lexicon, suggestion, sentence and translation parts and checks
 * values deep in the tree. Two others serialize a small hand-built result, check the raw element
 * or key names, then read it back. The last two check how thin or bad input fails or reads as
 * null. Every XML read goes through ReadXml, and both writing tests start from Build.
 */
namespace Lingo.Tests
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Lingo.Service.Response;
    using Xunit;

    public class ResultSetTests
    {
        /// <summary>
        /// Sample response with one of each part: a headword, a cross-language sense with an
        /// embedded sentence, a pronunciation, a phrase, a spelling suggestion, one sentence pair
        /// with a word and a collocation, and a machine translation. Single quotes keep the
        /// attributes free of escaping.
        /// </summary>
        private const string Answer =
            "<RS Q='bank'><LEX><HW>bank</HW>" +
            "<C_DEF><SEN D='岸'><STS ID='7'><S>Sit on the bank.</S></STS></SEN></C_DEF>" +
            "<PRO L='US'>bæŋk</PRO><PH>river bank</PH></LEX>" +
            "<SUGG><SP>bang</SP></SUGG>" +
            "<SENT COUNT='1'><ST ID='3' DATE='2026-01-02T03:04:05'>" +
            "<S M='17'>I went to the bank.<W>bank</W><COL P1='1' P2='4'>obj</COL></S></ST></SENT>" +
            "<MT FROM='en' TO='zh'><T>银行</T></MT></RS>";

        /// <summary>
        /// Deserializes straight from the string, and the reader is disposed once the object is
        /// built.
        /// </summary>
        private static ResultSet ReadXml(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (ResultSet)new XmlSerializer(typeof(ResultSet)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The smallest result the writing tests need: a query plus one pronunciation and one
        /// phrase, with no other properties set.
        /// </summary>
        private static ResultSet Build()
        {
            return new ResultSet
            {
                Query = "bank",
                LexiconEntry = new WLexiconEntry
                {
                    Pronunciations = new[] { new WPronunciation { Category = "US", Value = "bæŋk" } },
                    Phrases = new[] { new WHeadword { Value = "river bank" } },
                },
            };
        }

        [Fact]
        public void ReadsEverySectionFromXml()
        {
            var answer = ReadXml(Answer);

            Assert.Equal("bank", answer.Query);
            Assert.Equal("bank", answer.LexiconEntry.Headword.Value);
            var pronunciation = Assert.Single(answer.LexiconEntry.Pronunciations);
            Assert.Equal("US", pronunciation.Category);
            Assert.Equal("bæŋk", pronunciation.Value);
            Assert.Equal("river bank", Assert.Single(answer.LexiconEntry.Phrases).Value);
            // CrossLangDef is indexed rather than Single-asserted, so only its first definition is
            // checked.
            var sense = Assert.Single(answer.LexiconEntry.CrossLangDef[0].Senses);
            Assert.Equal("Sit on the bank.", Assert.Single(sense.EmbeddedSentences).Source.Value);
            Assert.Equal("bang", Assert.Single(answer.Suggestions.Spelling).Value);

            var pair = Assert.Single(answer.SentencePairs.Pairs);
            Assert.Equal(3, pair.ID);
            // DateTime equality ignores Kind, so this holds whatever kind the parser gives the
            // DATE value.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), pair.CreatedDate);
            Assert.Equal("I went to the bank.", pair.Source.Value);
            Assert.Equal("bank", Assert.Single(pair.Source.Words));
            Assert.Equal("obj", Assert.Single(pair.Source.Collocations).Relation);
            // The S element's M attribute must set both the HasAudio bit and the HasVideo bit;
            // each bit is checked alone rather than as one combined value.
            Assert.NotEqual(0, pair.Source.Media & WSentence.HasAudio);
            Assert.NotEqual(0, pair.Source.Media & WSentence.HasVideo);

            Assert.Equal("zh", answer.Translation.To);
            Assert.Equal("银行", answer.Translation.Target);
        }

        [Fact]
        public void WritesXmlWithServiceNamesAndReadsItBack()
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(ResultSet)).Serialize(writer, Build());
            // Reparsing the text as an XDocument lets the test see the raw element and attribute
            // names, not just round-tripped values.
            var document = XDocument.Parse(writer.ToString());

            Assert.Equal("RS", document.Root.Name.LocalName);
            Assert.Equal("bank", (string)document.Root.Attribute("Q"));
            Assert.Equal("bæŋk", (string)document.Root.Element("LEX").Element("PRO"));
            Assert.Equal("river bank", (string)document.Root.Element("LEX").Element("PH"));

            // Reading the same text back shows the names written are the ones the reader expects.
            var answer = ReadXml(writer.ToString());
            Assert.Equal("bank", answer.Query);
            Assert.Equal("US", answer.LexiconEntry.Pronunciations[0].Category);
            Assert.Equal("river bank", answer.LexiconEntry.Phrases[0].Value);
        }

        [Fact]
        public void WritesDataContractNamesAndReadsThemBack()
        {
            var serializer = new DataContractJsonSerializer(typeof(ResultSet));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, Build());
            var json = Encoding.UTF8.GetString(stream.ToArray());

            // Each data-contract name must appear as a quoted key followed by a colon, which a
            // string value with the same text would not match.
            foreach (var key in new[] { "Q", "LEX", "PRON", "PHRASE" })
            {
                Assert.Contains("\"" + key + "\":", json);
            }

            // Rewinds the stream filled above; without this ReadObject would start at its end.
            stream.Position = 0;
            var answer = (ResultSet)serializer.ReadObject(stream);
            Assert.Equal("bank", answer.Query);
            Assert.Equal("bæŋk", answer.LexiconEntry.Pronunciations[0].Value);
            Assert.Equal("river bank", answer.LexiconEntry.Phrases[0].Value);
        }

        [Fact]
        public void QueryIsRequiredOnlyInTheDataContract()
        {
            // JSON without Q must be rejected, which needs the data contract to mark Q as
            // required; the XML reader below accepts a bare RS and leaves Query null.
            var json = new MemoryStream(Encoding.UTF8.GetBytes("{\"LEX\":null}"));
            Assert.Throws<SerializationException>(
                () => new DataContractJsonSerializer(typeof(ResultSet)).ReadObject(json));

            Assert.Null(ReadXml("<RS />").Query);
        }

        [Fact]
        public void SentenceDateThatIsNotADateTimeThrows()
        {
            // XmlSerializer wraps the failure to parse 'yesterday' as a DateTime in an
            // InvalidOperationException.
            var xml = "<RS Q='bank'><SENT><ST DATE='yesterday' /></SENT></RS>";
            Assert.Throws<InvalidOperationException>(() => ReadXml(xml));
        }
    }
}
