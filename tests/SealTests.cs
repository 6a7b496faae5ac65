using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Tests
{
    public class SealTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly ICA.ICAInterface ca = new FJCA.CA();

        public SealTests()
        {
            Directory.CreateDirectory(dir);
            ca.Init();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void SealsAreCountedReadListedAndSaved()
        {
            string doc = Write("two.sdp", "<Doc><Stamp><Serial>S1</Serial><StampSinger>Zhang\nSan</StampSinger><SingerSFZ>ID1</SingerSFZ><StampZT>Org1</StampZT><StampSJ>T1</StampSJ></Stamp>"
                + "<Body/><Stamp><Serial>S2</Serial><StampSinger>Li</StampSinger><SingerSFZ>ID2</SingerSFZ><StampZT>Org2</StampZT><StampSJ>T2</StampSJ></Stamp></Doc>");
            Assert.True(ca.LoadDoc(doc));
            Assert.Equal(2, ca.GetSealCount());
            Assert.Equal("ZhangSan", ca.GetSignInfo(0)["stampSinger"]);
            Assert.Equal(new Dictionary<string, string> { { "serial", "S2" }, { "stampSinger", "Li" }, { "singerSFZ", "ID2" }, { "stampZT", "Org2" }, { "stampSJ", "T2" } }, ca.GetSignInfo(1));
            Assert.Equal("[{\"serial\":\"S1\",\"stampSinger\":\"ZhangSan\",\"singerSFZ\":\"ID1\",\"stampZT\":\"Org1\",\"stampSJ\":\"T1\"},"
                + "{\"serial\":\"S2\",\"stampSinger\":\"Li\",\"singerSFZ\":\"ID2\",\"stampZT\":\"Org2\",\"stampSJ\":\"T2\"}]", ca.GetSignList());

            string saved = Path.Combine(dir, "saved.sdp");
            Assert.True(ca.Save(saved));
            Assert.True(ca.LoadDoc(saved));
            Assert.Equal(2, ca.GetSealCount());
        }

        [Fact]
        public void DocumentWithoutSealsListsNoneAndMissingDocumentFailsToLoad()
        {
            Assert.True(ca.LoadDoc(Write("none.sdp", "<Doc><Body/></Doc>")));
            Assert.Equal("[]", ca.GetSignList());
            Assert.False(ca.LoadDoc(Path.Combine(dir, "missing.sdp")));
        }
    }
}
