using System;
using System.Data;
using System.Runtime.Serialization;

namespace MIRAVEL.Common.ExceptionHandling
{
    /// <summary>
    /// Serializable exception indicating that an
    /// exception occured in the KIAS facade.
    /// </summary>
    [Serializable]
    public class FacadeException : KIASBaseException
    {
        /// <summary>
        /// Readonly: set only by the constructors, and null when no dataset was given.
        /// </summary>
        private readonly DataSet dataSet;

        /// <summary>
        /// Default constructor with no parameter
        /// </summary>
        public FacadeException()
            : base()
        { }

        /// <summary>
        /// Default constructor with error message
        /// </summary>
        public FacadeException(string message)
            : base(message)
        { }

        /// <summary>
        /// Default constructor with error message and an inner exception
        /// </summary>
        public FacadeException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Default constructor with dataset
        /// </summary>
        public FacadeException(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Default constructor with error message and dataset
        /// </summary>
        public FacadeException(string message, DataSet dataSet)
            : base(message)
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Default constructor with error message, an inner exception and dataset
        /// </summary>
        public FacadeException(string message, Exception innerException, DataSet dataSet)
            : base(message, innerException)
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Deserialization constructor (initializes the exception
        /// and its dataset from its serialized version).
        /// </summary>
        protected FacadeException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // Expects a "dataSet" entry; GetObjectData always writes one, even when it is null.
            dataSet = (DataSet)info.GetValue("dataSet", typeof(DataSet));
        }

        /// <summary>
        /// Dataset
        /// </summary>
        public DataSet DataSet
        {
            get { return dataSet; }
        }

        /// <summary>
        /// Adds the dataset to the serialization information.
        /// </summary>
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            // The dataset is stored before the base data; the order does not matter because
            // entries are read by name.
            info.AddValue("dataSet", dataSet, typeof(DataSet));
            base.GetObjectData(info, context);
        }
    }
}
