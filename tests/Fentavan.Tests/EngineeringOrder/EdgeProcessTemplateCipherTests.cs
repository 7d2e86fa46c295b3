using System;
using System.Collections.Generic;
using Fentavan.iShare.Client.Forms.EngineerEdge.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate.Services;
using Xunit;

namespace Fentavan.Tests.EngineeringOrder
{
    /// <summary>
    /// The text cipher of the edge process template services, which the engineering and the split-order
    /// areas each keep.
    /// </summary>
    public class EdgeProcessTemplateCipherTests
    {
        public static IEnumerable<object[]> Ciphers()
        {
            var engineering = new EngineerEdgeProcessTemplateService(null, null, null, null);
            yield return new object[] { "EngineerEdge", new Func<string, string, string>(engineering.MD5Encrypt), new Func<string, string, string>(engineering.MD5Decrypt) };
            var splitOrder = new EdgeProcessTemplateService(null, null, null, null);
            yield return new object[] { "SplitOrder", new Func<string, string, string>(splitOrder.MD5Encrypt), new Func<string, string, string>(splitOrder.MD5Decrypt) };
        }

        // The same text encrypted twice under one key gives two different texts, each of which reads back.
        [Theory]
        [MemberData(nameof(Ciphers))]
        public void The_same_text_encrypted_twice_reads_back_from_two_different_texts(string area, Func<string, string, string> encrypt, Func<string, string, string> decrypt)
        {
            var first = encrypt("M01,M02", "Edge2024");
            var second = encrypt("M01,M02", "Edge2024");

            Assert.NotEqual(first, second);
            Assert.Equal(("M01,M02", "M01,M02"), (decrypt(first, "Edge2024"), decrypt(second, "Edge2024")));
        }
    }
}
