/*
 * Supplies the overview screen's translated labels through the base model's Translation, plus a
 * helper that turns an image stream into Base64 text; the class keeps no fields of its own.
 */
using Velrivel.Models;
using MobileCMS_DTO.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrivel.Views.Models.ValdeZo.SydeDor
{
    /// <summary>
    /// Overview view model exposing the same translated labels as the item model.
    /// </summary>
    public class SydeDorOverviewModel : BaseModel
    {

        public SydeDorOverviewModel(AppSection section) : base()
        {

        }

        /// <summary>
        /// Each label is looked up in Translation on every read.
        /// </summary>
        public string ESProcessingMessage => base.Translation["ESProcessingMessage"];

        public string ESSendRequest => base.Translation["ESSendRequest"];

        public string ESFTText => base.Translation["ESFTText"];

        public string ESFirstName => base.Translation["ESFirstName"];

        public string ESLastName => base.Translation["ESLastName"];

        public string ESFTTakePicture => base.Translation["ESFTTakePicture"];
        public string ESReservationNumber => base.Translation["ESReservationNumber"];

        public string ESReservationNumberText => base.Translation["ESReservationNumberText"];

        public string ESSetLicense => base.Translation["ESSetLicense"];

        public string ESSetLicenseText => base.Translation["ESSetLicenseText"];

        public string ESFace => base.Translation["ESFace"];
        public string ESLicense => base.Translation["ESLicense"];

        public string ESCode => base.Translation["ESCode"];

        public string ESButton => base.Translation["ESButton"];

        /// <summary>
        /// ESSuccesForm, ESSetUniquePin, ESRegSucceedNoImage and ESRetryForm use the same keys that
        /// SydeDorSoapHandler.postUser returns, so its result can be shown with these labels.
        /// </summary>
        public string ESSuccesForm => base.Translation["ESSuccesForm"];

        public string ESSetUniquePin => base.Translation["ESSetUniquePin"];
        public string ESRegSucceedNoImage => base.Translation["ESRegSucceedNoImage"];

        public string ESRetryForm => base.Translation["ESRetryForm"];
        /// <summary>
        /// The item model uses this same key as the text of each guest's photo button.
        /// </summary>
        public string ESTakePicture => base.Translation["ESTakePicture"];
        /// <summary>
        /// Rewinds and copies the whole stream into memory before encoding; the stream must support
        /// seeking.
        /// </summary>
        public string ConvertToBase64(Stream stream)
        {
            byte[] bytes;
            // The bytes are copied out with ToArray inside the block, before the MemoryStream is
            // disposed.
            using (var memoryStream = new MemoryStream())
            {
                // A stream already read to position 500 is still encoded from byte 0.
                stream.Seek(0, SeekOrigin.Begin);
                stream.CopyTo(memoryStream);
                bytes = memoryStream.ToArray();
            }

            // Base64 gives four characters per three bytes, padded at the end: 10 bytes give 16
            // characters, and an empty stream gives an empty string.
            return Convert.ToBase64String(bytes);
        }
    }
}
