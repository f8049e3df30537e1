using System;
using System.IO;
using System.Xml.Serialization;
using Managed;
using Xunit;

public class ManagedVarTests
{
    [Fact]
    public void OnlyDateCodePolicyStartAndConceptSurviveXmlRoundTrip()
    {
        var mv = new ManagedVar
        {
            mDateCode36926 = new DateTime(2015, 6, 1),
            mvlPolicyStartDate = new DateTime(2016, 1, 1),
            mviConcept = 3,
            mCurrentFile = "case.nis",
            mOutOfRange = new double[] { 1.0 }
        };
        var serializer = new XmlSerializer(typeof(ManagedVar));
        var text = new StringWriter();
        serializer.Serialize(text, mv);
        var back = (ManagedVar)serializer.Deserialize(new StringReader(text.ToString()));

        Assert.Equal(mv.mDateCode36926, back.mDateCode36926);
        Assert.Equal(mv.mvlPolicyStartDate, back.mvlPolicyStartDate);
        Assert.Equal(3, back.mviConcept);
        Assert.Null(back.mCurrentFile);
        Assert.Null(back.mOutOfRange);
    }
}
