/*
 * Pairs a PostParameter with its progress and a nullable success result.
 */
using Apollon.BusinessObject;

namespace FenteVel.BusinessObject
{
    public class PostParameterJob
    {
        public PostParameterJob() { }
        public PostParameter PostParameter { get; set; }
        public double Progress { get; set; }
        public bool? Success { get; set; }
    }
}
