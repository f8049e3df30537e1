using System.IO;
using System.Xml.Serialization;
using Acord2_38_00;
using Xunit;

public class AcordAndPlanCodeTests
{
    static T RoundTrip<T>(T value, out string xml)
    {
        var serializer = new XmlSerializer(typeof(T));
        var writer = new StringWriter();
        serializer.Serialize(writer, value);
        xml = writer.ToString();
        return (T)serializer.Deserialize(new StringReader(xml));
    }

    [Fact]
    public void HoldingWithPolicyLifeAndCoverageRoundTripsThroughXml()
    {
        var holding = new Holding_Type
        {
            HoldingKey = new PERSISTKEY { Value = "H1" },
            HoldingTypeCode = new OLI_LU_HOLDTYPE { tc = "2", Value = "Policy" },
            Policy = new Policy_Type
            {
                PolNumber = "P-100",
                PaymentMode = new OLI_LU_PAYMODE { tc = "4", Value = "Monthly" },
                Item1 = new Life_Type { Coverage = new[] { new Coverage_Type { PlanName = "Term 10" } } },
            },
        };
        string xml;
        var back = RoundTrip(holding, out xml);
        Assert.Contains("<PaymentMode tc=\"4\">Monthly</PaymentMode>", xml);
        Assert.Contains("<Life>", xml);
        Assert.Equal("H1", back.HoldingKey.Value);
        Assert.Equal("2", back.HoldingTypeCode.tc);
        Assert.Equal("P-100", back.Policy.PolNumber);
        Assert.Equal("4", back.Policy.PaymentMode.tc);
        Assert.Equal("Term 10", Assert.IsType<Life_Type>(back.Policy.Item1).Coverage[0].PlanName);
    }

    [Fact]
    public void PlanCodeDataReadsPlanCodeRecords()
    {
        var data = (PlanCodeData)new XmlSerializer(typeof(PlanCodeData)).Deserialize(new StringReader(
            "<PlanCodeData><PlanCodeRecord><PlanCode>UL1</PlanCode><CoverageType>Base</CoverageType></PlanCodeRecord>" +
            "<PlanCodeRecord><PlanCode>T10</PlanCode></PlanCodeRecord></PlanCodeData>"));
        Assert.Equal(2, data.Items.Length);
        Assert.Equal("UL1", data.Items[0].PlanCode);
        Assert.Equal("Base", data.Items[0].CoverageType);
        Assert.Equal("T10", data.Items[1].PlanCode);
    }
}
