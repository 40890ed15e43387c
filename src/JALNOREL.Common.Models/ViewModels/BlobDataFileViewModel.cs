/*
 * Serializable transfer object for a stored file. It carries the file bytes and thumbnail bytes,
 * the directory and id links, image and thumbnail flags, audit stamps, size and caching settings.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    using System;

    /// <summary>
    /// Binary serialization copies both byte arrays, so a serialized instance grows with the file
    /// and thumbnail sizes.
    /// </summary>
    [Serializable]
    public class BlobDataFileViewModel
    {
        public int BlobDataId { get; set; }
        /// <summary>
        /// Full file content. FileSize is a separate field, and nothing in this class keeps it
        /// equal to BinaryData.Length.
        /// </summary>
        public byte[] BinaryData { get; set; }
        public byte[] ThumbnailBinaryData { get; set; }
        public int BlobDirectoryId { get; set; }
        public int BlobDataFileId { get; set; }
        public int Id { get; set; }
        public string Filename { get; set; }
        public string FileDirectory { get; set; }
        public bool IsImage { get; set; }
        public bool IsDefault { get; set; }
        public bool IsThumbnail { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Users here are int ids, while the DataSource models use Guids.
        /// </summary>
        public int CreatedBy { get; set; }
        /// <summary>
        /// Text form of the date kept beside CreateDate; nothing here keeps the two in step.
        /// </summary>
        public string CreateDateString { get; set; }
        public DateTime CreateDate { get; set; }
        public int UpdatedBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public string Title { get; set; }
        public long FileSize { get; set; }
        public int Cacheable { get; set; }
        public long CachingTime { get; set; }
    }
}
