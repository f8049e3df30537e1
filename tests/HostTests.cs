extern alias ConceptEngine;

using System.Collections.Generic;
using System.IO;
using NorvoNo;
using RaldeNix;
using WelteRo;
using Xunit;

public class HostTests
{
    [Fact]
    public void TermHostRunsAConceptCalculationInItsSession()
    {
        TermHost host = new TermHost();
        host.AppInit(Directory.GetCurrentDirectory());
        string sSession = host.SessionInit();
        byte[] concept = { 1, 2, 3 };

        Assert.Equal(concept, host.ConceptCalculate(concept, sSession));

        host.SessionExit(sSession);
        Assert.Throws<KeyNotFoundException>(() => host.ConceptCalculate(concept, sSession));
        host.AppExit();
    }

    [Fact]
    public void ConceptHostRunsAnIllustrationInItsSession()
    {
        ConceptHost host = new ConceptHost();
        host.AppInit(Directory.GetCurrentDirectory());
        string sSession = host.SessionInit();
        byte[] product = { 4, 5 };

        Assert.Equal(new byte[][] { product }, host.Calculate(product, sSession));

        host.SessionExit(sSession);
        Assert.Throws<KeyNotFoundException>(() => host.Calculate(product, sSession));
        host.AppExit();
    }
}

public class AexWSTests
{
    [Fact]
    public void Acord103IngestionReachesTheServerThatTheSettingNames()
    {
        using (AexWSService.AexWSServer server = new AexWSService.AexWSServer("http://localhost:8731/ET/AexWS/"))
        {
            ConceptEngine::AexWSService.AexWS client = new ConceptEngine::AexWSService.AexWS();

            Assert.Equal("1", client.acord103Ingestion("<TXLife><TXLifeRequest/></TXLife>"));
            Assert.Equal("<TXLife><TXLifeRequest/></TXLife>", server.Ingested[0]);
        }
    }
}

public class TalrebexServiceEntryTests
{
    [Fact]
    public void ServiceEntryIllustratesInTheShellEnginesSession()
    {
        new CommWrapper("zaltelor", typeof(zaltelor.FormRegular).Assembly.Location, true);
        Managed.ServiceEntry entry = new Managed.ServiceEntry();
        entry.SessionInit();

        Assert.Equal("<TXLife/>", entry.Illustrate("<TXLife/>"));

        entry.SessionExit();
        Assert.Throws<KeyNotFoundException>(() => entry.SessionExit());
    }
}
