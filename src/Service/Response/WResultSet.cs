/*
 * Defines a response tree whose root, ResultSet, carries a query string and four optional parts: a
 * lexicon entry, suggestions, sentence pairs and a translation. Each part nests further types,
 * down to single sentences, collocations and headwords. Every property carries two parallel
 * attribute sets, one for XmlSerializer and one for DataContractSerializer, and the two are
 * independent. Editing a name in one set leaves the other format unchanged, and in several places
 * the names already differ. The types hold only data with public setters and rely on their
 * implicit parameterless constructors, which both serializers need.
 */
namespace Lingo.Service.Response
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// In XML, Query is an attribute of the RS root and each part is a child element; XmlSerializer
    /// omits a part whose property is null.
    /// </summary>
    [XmlRoot(ElementName = "RS")]
    [DataContract(Name = "RS")]
    public class ResultSet
    {
        /// <summary>
        /// IsRequired makes DataContractSerializer throw when it reads a document without Q;
        /// XmlSerializer ignores that flag and simply leaves Query null.
        /// </summary>
        [DataMember(Name = "Q", IsRequired = true)]
        [XmlAttribute(AttributeName = "Q")]
        public string Query { get; set; }

        [DataMember(Name = "LEX", IsRequired = false)]
        [XmlElement("LEX")]
        public WLexiconEntry LexiconEntry { get; set; }

        [DataMember(Name = "SUGG", IsRequired = false)]
        [XmlElement("SUGG")]
        public WSuggestion Suggestions { get; set; }

        /// <summary>
        /// The child element is named SENT here, although WSentencePairs declares SENTS as its
        /// root. When a type is nested, the XmlElement name on the property wins, and the XmlRoot
        /// name applies only when the type is serialized on its own.
        /// </summary>
        [DataMember(Name = "SENT", IsRequired = false)]
        [XmlElement("SENT")]
        public WSentencePairs SentencePairs { get; set; }

        [DataMember(Name = "MT", IsRequired = false)]
        [XmlElement("MT")]
        public WTranslation Translation { get; set; }
    }

    [DataContract(Name = "LE")]
    [XmlRoot(ElementName = "LE")]
    public class WLexiconEntry
    {
        [XmlElement("HW")]
        [DataMember(Name = "HW", IsRequired = true)]
        public WHeadword Headword { get; set; }

        /// <summary>
        /// With XmlElement on an array, XmlSerializer writes each item as a repeated C_DEF element
        /// with no wrapper and writes nothing for a null array. The other array properties in these
        /// types behave the same way.
        /// </summary>
        [DataMember(Name = "C_DEF", IsRequired = false)]
        [XmlElement("C_DEF")]
        public WSenses[] CrossLangDef { get; set; }

        [DataMember(Name = "H_DEF", IsRequired = false)]
        [XmlElement("H_DEF")]
        public WSenses[] HomoLangDef { get; set; }

        /// <summary>
        /// Here the names differ by format: the XML element is PRO while the data member is PRON,
        /// so each format's existing documents depend on its own name.
        /// </summary>
        [DataMember(Name = "PRON", IsRequired = false)]
        [XmlElement("PRO")]
        public WPronunciation[] Pronunciations { get; set; }

        [DataMember(Name = "INF", IsRequired = false)]
        [XmlElement("INF")]
        public WInflection[] Inflections { get; set; }

        /// <summary>
        /// Phrases reuse WHeadword; the XML element is PH while the data member is PHRASE.
        /// </summary>
        [XmlElement("PH")]
        [DataMember(Name = "PHRASE", IsRequired = false)]
        public WHeadword[] Phrases { get; set; }

        [XmlElement("LCS")]
        [DataMember(Name = "LCS", IsRequired = false)]
        public WLexCollocations[] Collocations { get; set; }

        [DataMember(Name = "THES", IsRequired = false)]
        [XmlElement("THES")]
        public WThesaurus[] Thesauruses { get; set; }
    }

    [XmlRoot(ElementName = "COLLS")]
    [DataContract(Name = "COLLS")]
    public class WLexCollocations
    {
        [DataMember(Name = "RELA", IsRequired = true)]
        [XmlAttribute(AttributeName = "RELA")]
        public string Relation { get; set; }

        /// <summary>
        /// In XML, RELA is an attribute of the whole group, and each pair is written as a repeated
        /// LC child element.
        /// </summary>
        [XmlElement("LC")]
        [DataMember(Name = "LC", IsRequired = false)]
        public WLexCollocation[] Items { get; set; }
    }

    [XmlRoot(ElementName = "LC")]
    [DataContract(Name = "LC")]
    public class WLexCollocation
    {
        [DataMember(Name = "T1", IsRequired = true)]
        [XmlAttribute(AttributeName = "T1")]
        public string Term1 { get; set; }

        [XmlAttribute(AttributeName = "T2")]
        [DataMember(Name = "T2", IsRequired = true)]
        public string Term2 { get; set; }
    }

    [DataContract(Name = "PRON")]
    [XmlRoot(ElementName = "PRON")]
    public class WPronunciation
    {
        [DataMember(Name = "L", IsRequired = true)]
        [XmlAttribute(AttributeName = "L")]
        public string Category { get; set; }

        /// <summary>
        /// XmlText makes Value the element's text content in XML, while the data contract writes it
        /// as a child element V. The same split applies to every XmlText property in these types.
        /// </summary>
        [DataMember(Name = "V", IsRequired = true)]
        [XmlText]
        public string Value { get; set; }
    }

    [DataContract(Name = "INF")]
    [XmlRoot(ElementName = "INF")]
    public class WInflection
    {
        [XmlAttribute(AttributeName = "T")]
        [DataMember(Name = "T", IsRequired = true)]
        public string Category { get; set; }

        [XmlText]
        [DataMember(Name = "IE", IsRequired = true)]
        public string Value { get; set; }
    }

    [DataContract(Name = "THES")]
    [XmlRoot(ElementName = "THES")]
    public class WThesaurus
    {
        [XmlAttribute(AttributeName = "POS")]
        [DataMember(Name = "POS", IsRequired = true)]
        public string POS { get; set; }

        [DataMember(Name = "S", IsRequired = false)]
        [XmlElement("S")]
        public string[] Synonyms { get; set; }

        [DataMember(Name = "A", IsRequired = false)]
        [XmlElement("A")]
        public string[] Antonyms { get; set; }
    }

    [DataContract(Name = "SENS")]
    [XmlRoot(ElementName = "SENS")]
    public class WSenses
    {
        [DataMember(Name = "SEN", IsRequired = false)]
        [XmlElement("SEN")]
        public WSense[] Senses { get; set; }

        [DataMember(Name = "POS", IsRequired = false)]
        [XmlAttribute(AttributeName = "POS")]
        public string POS { get; set; }

        [DataMember(Name = "DEF", IsRequired = false)]
        [XmlAttribute(AttributeName = "DEF")]
        public string Definition { get; set; }
    }

    [DataContract(Name = "SEN")]
    [XmlRoot(ElementName = "SEN")]
    public class WSense
    {
        [XmlAttribute(AttributeName = "D")]
        [DataMember(Name = "D", IsRequired = false)]
        public string Definition { get; set; }

        /// <summary>
        /// Rank is an int, so XmlSerializer always writes R, as 0 when unset, and a missing R reads
        /// back as 0. The other int and bool attributes here behave the same way.
        /// </summary>
        [XmlAttribute(AttributeName = "R")]
        [DataMember(Name = "R", IsRequired = false)]
        public int Rank { get; set; }

        [XmlAttribute(AttributeName = "URL")]
        [DataMember(Name = "URL", IsRequired = false)]
        public string URL { get; set; }

        /// <summary>
        /// Sentence pairs embedded in a sense are written as repeated STS elements rather than
        /// under their SENT_P root name.
        /// </summary>
        [XmlElement("STS")]
        [DataMember(Name = "STS", IsRequired = false)]
        public WSentencePair[] EmbeddedSentences { get; set; }
    }

    /// <summary>
    /// No Order is set on these data members, so DataContractSerializer writes and expects them in
    /// alphabetical name order (DATE, ID, ORAL, R, READ, S, T, TECH, TITLE, WA, WAD). Reading a
    /// data-contract document that lists them in another order can drop or reject members. This
    /// ordering rule applies to every type here.
    /// </summary>
    [XmlRoot(ElementName = "SENT_P")]
    [DataContract(Name = "SENT_P")]
    public class WSentencePair
    {
        [XmlAttribute(AttributeName = "ID")]
        [DataMember(Name = "ID", IsRequired = true)]
        public int ID { get; set; }

        [XmlAttribute(AttributeName = "WA")]
        [DataMember(Name = "WA", IsRequired = true)]
        public int WA { get; set; }

        [XmlAttribute(AttributeName = "WAD")]
        [DataMember(Name = "WAD", IsRequired = false)]
        public string WAData { get; set; }

        [XmlAttribute(AttributeName = "R")]
        [DataMember(Name = "R", IsRequired = false)]
        public int Rank { get; set; }

        [XmlAttribute(AttributeName = "READ")]
        [DataMember(Name = "READ", IsRequired = false)]
        public int Read { get; set; }

        [XmlAttribute(AttributeName = "ORAL")]
        [DataMember(Name = "ORAL", IsRequired = false)]
        public bool Oral { get; set; }

        [XmlAttribute(AttributeName = "TECH")]
        [DataMember(Name = "TECH", IsRequired = false)]
        public bool Tech { get; set; }

        [DataMember(Name = "TITLE", IsRequired = false)]
        [XmlAttribute(AttributeName = "TITLE")]
        public bool Title { get; set; }

        /// <summary>
        /// As a child of a pair, a WSentence is written as S or T, not under its SENT root name.
        /// </summary>
        [DataMember(Name = "S", IsRequired = false)]
        [XmlElement(ElementName = "S")]
        public WSentence Source { get; set; }

        [XmlElement(ElementName = "T")]
        [DataMember(Name = "T", IsRequired = false)]
        public WSentence Target { get; set; }

        /// <summary>
        /// DateTime is written as an xs:dateTime attribute, and an unset value serializes as
        /// DateTime.MinValue.
        /// </summary>
        [XmlAttribute(AttributeName = "DATE")]
        [DataMember(Name = "DATE", IsRequired = false)]
        public DateTime CreatedDate { get; set; }
    }

    [DataContract(Name = "SENT")]
    [XmlRoot(ElementName = "SENT")]
    public class WSentence
    {
        /// <summary>
        /// Both serializers skip static fields. The two constants occupy separate bits, so they
        /// combine with | and test with &amp;: HasAudio | HasVideo is 0x11, and 0x11 &amp; HasVideo
        /// is nonzero. Nothing in these types ties them to Media.
        /// </summary>
        public static readonly int HasAudio = 0x01;
        public static readonly int HasVideo = 0x10;

        [DataMember(Name = "D", IsRequired = false)]
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute(AttributeName = "SIG")]
        [DataMember(Name = "SIG", IsRequired = false)]
        public string Signature { get; set; }

        [XmlAttribute(AttributeName = "URL")]
        [DataMember(Name = "URL", IsRequired = false)]
        public string URL { get; set; }

        [DataMember(Name = "M", IsRequired = false)]
        [XmlAttribute(AttributeName = "M")]
        public int Media { get; set; }

        [DataMember(Name = "W", IsRequired = false)]
        [XmlElement(ElementName = "W")]
        public string[] Words { get; set; }

        [DataMember(Name = "AD", IsRequired = false)]
        [XmlElement(ElementName = "AD")]
        public string IMEValue { get; set; }

        [DataMember(Name = "IME", IsRequired = false)]
        [XmlElement(ElementName = "IME")]
        public string[] IME { get; set; }

        [XmlElement(ElementName = "TG")]
        [DataMember(Name = "TG", IsRequired = false)]
        public string[] Tags { get; set; }

        [XmlElement(ElementName = "COL")]
        [DataMember(Name = "COL", IsRequired = false)]
        public WCollocation[] Collocations { get; set; }
    }

    [XmlRoot(ElementName = "COLL")]
    [DataContract(Name = "COLL")]
    public class WCollocation
    {
        /// <summary>
        /// Both positions are required ints; nothing here checks them against Words or against each
        /// other.
        /// </summary>
        [DataMember(Name = "P1", IsRequired = true)]
        [XmlAttribute(AttributeName = "P1")]
        public int Position1 { get; set; }

        [DataMember(Name = "P2", IsRequired = true)]
        [XmlAttribute(AttributeName = "P2")]
        public int Position2 { get; set; }

        [DataMember(Name = "RELA", IsRequired = true)]
        [XmlText]
        public string Relation { get; set; }
    }

    [DataContract(Name = "HW")]
    [XmlRoot(ElementName = "HW")]
    public class WHeadword
    {
        [XmlAttribute(AttributeName = "DEF")]
        [DataMember(Name = "DEF", IsRequired = false)]
        public string Definition { get; set; }

        [DataMember(Name = "SIG", IsRequired = false)]
        [XmlAttribute(AttributeName = "SIG")]
        public string Signature { get; set; }

        [XmlText]
        [DataMember(Name = "V", IsRequired = false)]
        public string Value { get; set; }
    }

    [XmlRoot(ElementName = "SUGG")]
    [DataContract(Name = "SUGG")]
    public class WSuggestion
    {
        /// <summary>
        /// Each suggestion list reuses WHeadword, so an item carries its text plus optional DEF and
        /// SIG attributes.
        /// </summary>
        [XmlElement("PH")]
        [DataMember(Name = "PH", IsRequired = false)]
        public WHeadword[] Phonetic { get; set; }

        [XmlElement("PY")]
        [DataMember(Name = "PY", IsRequired = false)]
        public WHeadword[] PinYin { get; set; }

        [DataMember(Name = "SP", IsRequired = false)]
        [XmlElement("SP")]
        public WHeadword[] Spelling { get; set; }

        [XmlElement("AC")]
        [DataMember(Name = "AC", IsRequired = false)]
        public WHeadword[] AutoCompletion { get; set; }
    }

    [XmlRoot(ElementName = "SENTS")]
    [DataContract(Name = "SENTS")]
    public class WSentencePairs
    {
        /// <summary>
        /// Offset, Count and Total are plain required ints. Nothing here keeps Count equal to
        /// Pairs.Length or keeps Offset + Count within Total.
        /// </summary>
        [XmlAttribute(AttributeName = "OFFSET")]
        [DataMember(Name = "OFFSET", IsRequired = true)]
        public int Offset { get; set; }

        [DataMember(Name = "COUNT", IsRequired = true)]
        [XmlAttribute(AttributeName = "COUNT")]
        public int Count { get; set; }

        [DataMember(Name = "TOTAL", IsRequired = true)]
        [XmlAttribute(AttributeName = "TOTAL")]
        public int Total { get; set; }

        /// <summary>
        /// Pairs are written as ST elements here, not under their SENT_P root name.
        /// </summary>
        [DataMember(Name = "ST", IsRequired = false)]
        [XmlElement("ST")]
        public WSentencePair[] Pairs { get; set; }
    }

    [DataContract(Name = "MT")]
    [XmlRoot(ElementName = "MT")]
    public class WTranslation
    {
        /// <summary>
        /// Every member of MT is required, so a data-contract MT missing any of FROM, TO, WA, S or
        /// T fails to read. In XML, FROM, TO and WA are attributes while S and T are child
        /// elements.
        /// </summary>
        [DataMember(Name = "FROM", IsRequired = true)]
        [XmlAttribute(AttributeName = "FROM")]
        public string From { get; set; }

        [XmlAttribute(AttributeName = "TO")]
        [DataMember(Name = "TO", IsRequired = true)]
        public string To { get; set; }

        [DataMember(Name = "WA", IsRequired = true)]
        [XmlAttribute(AttributeName = "WA")]
        public int WA { get; set; }

        [XmlElement("S")]
        [DataMember(Name = "S", IsRequired = true)]
        public string Source { get; set; }

        [DataMember(Name = "T", IsRequired = true)]
        [XmlElement("T")]
        public string Target { get; set; }
    }
}
