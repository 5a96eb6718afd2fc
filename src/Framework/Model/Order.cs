using System;
using System.IO;
using System.Xml.Serialization;

namespace fenvavik.OrderModel
{
    /// <summary>
    /// An order: the pictures (frames) and the print jobs made from them.
    /// </summary>
    public class Order
    {
        public Order()
        {
        }

        /// <summary>
        /// Copies the given order, with its own frames and jobs, so that changes to the copy
        /// leave the source as it was. A null source gives a blank order.
        /// </summary>
        public Order(Order source)
        {
            if (source == null)
                return;
            OrderID = source.OrderID;
            NumberOfFrames = source.NumberOfFrames;
            NumberOfJobs = source.NumberOfJobs;
            OrderPriceAmount = source.OrderPriceAmount;
            if (source.FrameList != null)
                FrameList = Array.ConvertAll(source.FrameList, f => f.Clone());
            if (source.JobList != null)
                JobList = Array.ConvertAll(source.JobList, j => j.Clone());
        }

        public ulong OrderID { get; set; }

        public Frame[] FrameList { get; set; }

        public Job[] JobList { get; set; }

        public int NumberOfFrames { get; set; }

        public int NumberOfJobs { get; set; }

        /// <summary>Total price of the order.</summary>
        public double OrderPriceAmount { get; set; }

        /// <summary>
        /// Sets OrderPriceAmount to the sum of the jobs' JobPriceAmount.
        /// </summary>
        public void ActualizaOrderPriceAmount()
        {
            double total = 0;
            if (JobList != null)
            {
                foreach (Job job in JobList)
                    total += job.JobPriceAmount;
            }
            OrderPriceAmount = total;
        }

        /// <summary>Writes the order to an XML file.</summary>
        public void Save(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                new XmlSerializer(typeof(Order)).Serialize(fs, this);
            }
        }

        /// <summary>Reads an order written by Save.</summary>
        public static Order Load(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return (Order)new XmlSerializer(typeof(Order)).Deserialize(fs);
            }
        }
    }

    /// <summary>
    /// One picture of an order.
    /// </summary>
    public class Frame
    {
        /// <summary>1-based position in the order.</summary>
        public int FrameNumber { get; set; }

        public ulong FrameID { get; set; }

        public bool ImageEncrypted { get; set; }

        /// <summary>File name of the picture's working copy.</summary>
        public string ImageID { get; set; }

        /// <summary>The name the user knows.</summary>
        public string ImageName { get; set; }

        public ulong OrderID { get; set; }

        internal Frame Clone()
        {
            return (Frame)MemberwiseClone();
        }
    }

    /// <summary>
    /// The prints of one product in an order.
    /// </summary>
    public class Job
    {
        public int BorderColor { get; set; }

        public int BorderWidth { get; set; }

        /// <summary>1-based position in the order.</summary>
        public int JobNumber { get; set; }

        public ulong JobID { get; set; }

        /// <summary>Total price of the job.</summary>
        public double JobPriceAmount { get; set; }

        public int JobQuantity { get; set; }

        /// <summary>Number of entries in FramesJobList.</summary>
        public int ListCount { get; set; }

        /// <summary>Product code (Print.CodigoProducto).</summary>
        public string LocalProductCode { get; set; }

        public string LocalProductCodeDescription { get; set; }

        public ulong OrderID { get; set; }

        public int PaperSurfaceID { get; set; }

        /// <summary>Print height in millimetres.</summary>
        public int PrintHeight { get; set; }

        /// <summary>Print width in millimetres.</summary>
        public int PrintWidth { get; set; }

        /// <summary>Copies of all the job's frames.</summary>
        public int PrintsRequested { get; set; }

        /// <summary>Adjust code (ProductAdjust.PaperAdjust).</summary>
        public string ProductAdjust { get; set; }

        public string WorkType { get; set; }

        public FramesJob[] FramesJobList { get; set; }

        internal Job Clone()
        {
            Job job = (Job)MemberwiseClone();
            if (FramesJobList != null)
                job.FramesJobList = Array.ConvertAll(FramesJobList, fj => fj.Clone());
            return job;
        }
    }

    /// <summary>
    /// Links one frame to one job.
    /// </summary>
    public class FramesJob
    {
        public int PrintsRequested { get; set; }

        /// <summary>Adjust code (ProductAdjust.PaperAdjust).</summary>
        public string ProductAdjust { get; set; }

        /// <summary>Frame.FrameID of the frame.</summary>
        public ulong FrameInternalID { get; set; }

        /// <summary>Job.JobID of the job.</summary>
        public ulong JobInternalID { get; set; }

        internal FramesJob Clone()
        {
            return (FramesJob)MemberwiseClone();
        }
    }
}
