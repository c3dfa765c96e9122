/*
 * Describes one item of contributed content: an id, three numbered connection integers, a list of
 * connection objects, an image, name, description, three links and two flags. The constructor
 * creates an empty connection list so a new instance can accept additions at once. The numbered
 * integers and the list are stored independently, and nothing here keeps them in agreement.
 */
using System.Collections.Generic;
using MobileCMS_DTO.Objects;
using System.Xml.Serialization;

namespace MobileCMS_DTO.Objects
{
    public class ContribContentObject
    {
        /// <summary>
        /// Integer fields default to 0, so an unset connection reads as 0.
        /// </summary>
        private int _ContribConnection1;

        public int ContribConnection1
        {
            get { return _ContribConnection1; }
            set { _ContribConnection1 = value; }
        }
        private int _ContribConnection2;

        public int ContribConnection2
        {
            get { return _ContribConnection2; }
            set { _ContribConnection2 = value; }
        }
        private int _ContribConnection3;

        public int ContribConnection3
        {
            get { return _ContribConnection3; }
            set { _ContribConnection3 = value; }
        }

        private int _ContribId;

        public int ContribId
        {
            get { return _ContribId; }
            set { _ContribId = value; }
        }
        /// <summary>
        /// The public setter can replace this list or set it to null, which undoes the empty list
        /// made by the constructor.
        /// </summary>
        private List<ContribConnection> _ContribConnections;

        public List<ContribConnection> ContribConnections
        {
            get { return _ContribConnections; }
            set { _ContribConnections = value; }
        }

        /// <summary>
        /// Because this is the only constructor and it takes no arguments, every instance starts
        /// with a non-null, empty connection list.
        /// </summary>
        public ContribContentObject()
        {
            ContribConnections = new List<ContribConnection>();
        }

        private string _Image;

        public string Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _Link1;

        public string Link1
        {
            get { return _Link1; }
            set { _Link1 = value; }
        }
        private string _Link2;

        public string Link2
        {
            get { return _Link2; }
            set { _Link2 = value; }
        }
        private string _Link3;

        public string Link3
        {
            get { return _Link3; }
            set { _Link3 = value; }
        }
        /// <summary>
        /// Both flags default to false when never set.
        /// </summary>
        private bool _Bool1;

        public bool Bool1
        {
            get { return _Bool1; }
            set { _Bool1 = value; }
        }
        private bool _IsImported;

        public bool IsImported
        {
            get { return _IsImported; }
            set { _IsImported = value; }
        }
    }
}
