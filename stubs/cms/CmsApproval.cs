// The CMS replacement's document approvals: a user's read receipts, the signature images
// uploaded with an approval (kept as blobs) and the approvals of the app's stored items.
using System;
using System.Linq;
using MobileCMSServiceReference;
using ContentObject = MobileCMS_DTO.ContentObject;

namespace Velrivel.Cms
{
    public partial class CmsService
    {
        public SaveContentReadReceiptResult SaveContentReadReceipt(SaveContentReadReceiptRequest request)
        {
            _data.Keep("SaveContentReadReceipt", request);
            return new SaveContentReadReceiptResult();
        }

        /// <summary>Keeps a signature as data/blobs/<name> (UploadBlob); its name is its address on the replacement.</summary>
        public UploadBlobSecureResult UploadBlobSecure(UploadBlobRequest request)
        {
            return new UploadBlobSecureResult { FileName = UploadBlob(request).FileName };
        }

        /// <summary>Keeps the approval of one of the app's items, with the address of its signature.</summary>
        public SaveContentApprovalResult SaveContentApproval(SaveContentApprovalRequest request)
        {
            if (!_data.Load<ContentObject>("content", request.AppId).Any(c => c.ContentId == request.ContentId))
                throw new ArgumentException("Unknown item " + request.ContentId);
            _data.Keep("SaveContentApproval", request);
            return new SaveContentApprovalResult();
        }
    }
}
