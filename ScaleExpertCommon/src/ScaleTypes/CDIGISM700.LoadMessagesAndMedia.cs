/*
 * Builds binary packets that download special messages, images, multimedia settings, video lists,
 * web-page lists and screensaver lists to the device, then reads its one-byte reply. Each packet
 * starts with 0xF1 and a record-type byte, then a four-byte BCD record id at offsets 2-5 and a
 * two-byte big-endian length at offsets 6-7 that counts every byte after the two type bytes, then
 * a body. The reply maps 0x06 to 0, 0xE1 to -2 and 0xE3 to -3, adds 0xE2 to 266 except in
 * LoadMessage, and maps any other byte or an empty read to -1. On success, and only when the
 * class-level isLastScale flag is set, the record's Download flag is cleared and saved through
 * ScaleReference, and every outcome that reaches the send is logged with the record id.
 */
using System;
using System.Text;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;

namespace ScaleExpertCommon.ScaleTypes
{
    internal partial class CDIGISM700
    {
        /// <summary>
        /// Sends one special message: the message text comes from the message reference looked up
        /// by f_Message, laid out by GetNameString with a font, and the packet length depends on
        /// that text; returns 0, -1, -2 or -3.
        /// </summary>
        protected int LoadMessage(CGS_Message curMessage)
        {
            int ret = 0;

            int i = 0;

            // The whole message reference is loaded from the connection on every call before the
            // single lookup, and the id packed into the packet is f_Message while the log lines
            // print GS_MessageID.
            var MessageReference = new CMessageReference();
            MessageReference.Load(this.connection);
            var Message = MessageReference.GetMessageByID(curMessage.f_Message);

            byte[] PackageArray = new byte[1024];
            byte[] ResponseArray = new byte[1024];
            var enc = Encoding.GetEncoding(1251);

            PackageArray[i++] = 0xF1;   // 1 byte Type
            PackageArray[i++] = 0x3B;   // 2 byte Type
            CConvertEx.IntToBcd(PackageArray, curMessage.f_Message, i, 4);
            i += 4;
            // Offsets 6-7 are filled after the body is known, and offsets 8-9 are only skipped
            // here, so the body starts at offset 10.
            i += 2;                     // 7-8 byte length
            i += 2;                     // 9-10 byte Message String Length 

            // With a null Name no body is added, and the packet still goes out with i = 10 and a
            // length of 8.
            if (Message.Name != null)
            {
                var font = curMessage.Font;
                // The record's own font is used unless it is null or has fewer newline-separated
                // lines than the default font; for example a two-line custom font against a
                // three-line default falls back to the default.
                if (font == null)
                {
                    font = Message.def_Font;
                }
                if (font.Split('\n').Length < Message.def_Font.Split('\n').Length)
                {
                    font = Message.def_Font;
                }

                // GetNameString fills ResponseArray and returns how many of its bytes belong to
                // the body, and btstr copies that many into the packet at the current offset.
                int FontLength = GetNameString(font, Message.Name, ref ResponseArray);
                CConvertEx.btstr(PackageArray, ResponseArray, i, FontLength);
                i += FontLength;
            }


            // The length excludes the two type bytes and is stored high byte first; for a 300-byte
            // body i = 310, the length is 308 = 0x0134, so byte 6 = 0x01 and byte 7 = 0x34. Below
            // 0x100 only byte 7 is set, and byte 6 keeps its initial zero. Reading index 0 as the
            // low byte holds on a little-endian host.
            ResponseArray = BitConverter.GetBytes(i - 2);
            if (i - 2 >= 0x100)
            {
                PackageArray[6] = ResponseArray[1];
                PackageArray[7] = ResponseArray[0];
            }
            else
            {
                PackageArray[7] = ResponseArray[0];
            }

            // Exactly i bytes are sent, so any unused part of the 1024-byte buffer stays off the
            // wire.
            Write(PackageArray, i, errorCallback);

            // ResponseArray now holds the four-byte array from GetBytes, so Read fills that array,
            // and only its first byte is examined.
            if (Read(ResponseArray, errorCallback) == 0)
            {
                ret = -1;
            }
            else
            {
                if (ResponseArray[0] == 0x06)
                {
                    ret = 0;
                }
                else if (ResponseArray[0] == 0xE1)
                {
                    ret = -2;
                }
                else if (ResponseArray[0] == 0xE3)
                {
                    ret = -3;
                }
                else
                {
                    ret = -1;
                }
            }
            // Clearing Download only on the last scale keeps the record pending until that pass,
            // and the log is written either way.
            if (ret == 0)
            {
                if (isLastScale)
                {
                    curMessage.Download = 0;
                    ScaleReference.UpdateGS_Message(curMessage);
                }

                this.WriteToLog(" - Загружено спец. сообщение №" + curMessage.GS_MessageID.ToString(), false);
            }
            else
            {
                this.WriteToLog(String.Format(" - Спец. сообщение №{0} загружено с ошибкой {1}",
                    curMessage.GS_MessageID,
                    ret
                ), false);
            }

            return ret;
        }

        /// <summary>
        /// Sends nothing and always returns 0, so callers treat every logo as loaded.
        /// </summary>
        protected int LoadLogo(CGS_Logo curLogo)
        {
            return 0;
        }

        /// <summary>
        /// Sends one image record whose body is the image path, with 0xE2 mapped to 266 in addition
        /// to the shared codes.
        /// </summary>
        protected int LoadImage(CGS_Image curImage)
        {
            int ret = 0;

            int i = 0;

            // The image is looked up by f_Image, but the id packed into the packet and printed in
            // the log is GS_ImageID.
            var Image = this.RefImage.GetImageByID(curImage.f_Image);

            // The 10 KB buffer bounds the path plus the 9-byte header.
            byte[] PackageArray = new byte[1024 * 10];
            byte[] ResponseArray = new byte[1024];

            PackageArray[i++] = 0xF1;   // 1 byte Type
            PackageArray[i++] = 0x37;   // 2 byte Type
            CConvertEx.IntToBcd(PackageArray, curImage.GS_ImageID, i, 4);
            i += 4;
            i += 2;                     // 7-8 byte length
            // A single byte at offset 8 is skipped before the path, so the path starts at offset
            // 9.
            i += 1;                     // 9 byte Image String Length 

            if (Image.Path != null)
            {
                // The encoded path is copied using Path.Length, the character count of the path,
                // as the byte count.
                ResponseArray = GetCodedString(Image.Path);
                CConvertEx.btstr(PackageArray, ResponseArray, i, Image.Path.Length);
                i += Image.Path.Length;
            }
            else
            {
                // A null path returns -1 before anything is sent or logged, so Download stays set.
                return -1; // Невозможно загрузить на весы без наименования
            }

            // Same length rule as in LoadMessage: for a 20-character path i = 29, giving a length
            // of 27 = 0x1B in byte 7 alone.
            ResponseArray = BitConverter.GetBytes(i - 2);
            if (i - 2 >= 0x100)
            {
                PackageArray[6] = ResponseArray[1];
                PackageArray[7] = ResponseArray[0];
            }
            else
            {
                PackageArray[7] = ResponseArray[0];
            }

            Write(PackageArray, i, errorCallback);

            if (Read(ResponseArray, errorCallback) == 0)
            {
                ret = -1;
            }
            else
            {
                if (ResponseArray[0] == 0x06)
                {
                    ret = 0;
                }
                else if (ResponseArray[0] == 0xE2)
                {
                    ret = 266;
                }
                else if (ResponseArray[0] == 0xE1)
                {
                    ret = -2;
                }
                else if (ResponseArray[0] == 0xE3)
                {
                    ret = -3;
                }
                else
                {
                    ret = -1;
                }
            }
            if (ret == 0)
            {
                if (isLastScale)
                {
                    curImage.Download = 0;
                    ScaleReference.UpdateGS_Image(curImage);
                }

                this.WriteToLog(" - Загружена картинка №" + curImage.GS_ImageID.ToString(), false);
            }
            else
            {
                this.WriteToLog(String.Format(" - Картинка №{0} загружена с ошибкой {1}",
                    curImage.GS_ImageID,
                    ret
                ), false);
            }

            return ret;
        }

        /// <summary>
        /// Sends a fixed-size multimedia settings record holding three optional BCD ids and a
        /// 100-byte e-mail field, so its size never depends on the data.
        /// </summary>
        protected int LoadMultimedia(CMultimedia curMultimedia)
        {
            int ret = 0;

            int i = 0;

            byte[] PackageArray = new byte[1024];
            byte[] ResponseArray = new byte[1024];

            PackageArray[i++] = 0xF1;   // 1 byte Type
            PackageArray[i++] = 0xB2;   // 2 byte Type
            CConvertEx.IntToBcd(PackageArray, curMultimedia.MultimediaID, i, 4);
            i += 4;
            // The length is fixed at 0x0078 = 120: offsets 2-7 hold 6 bytes, the three ids take 12
            // and the e-mail field takes 100, and 120 + 2 type bytes = 122 is what Write sends.
            PackageArray[6] = 0x00;     // 7 byte Length
            PackageArray[7] = 0x78;     // 8 byte Length
            i += 2;

            // A null id leaves its four bytes at zero, and i advances past each slot either way so
            // the later fields keep fixed offsets.
            if (curMultimedia.f_MPEG != null)
            {
                CConvertEx.IntToBcd(PackageArray, (int)curMultimedia.f_MPEG, i, 4);
            }
            i += 4;

            if (curMultimedia.f_HTML != null)
            {
                CConvertEx.IntToBcd(PackageArray, (int)curMultimedia.f_HTML, i, 4);
            }
            i += 4;

            if (curMultimedia.f_ScreenSaver != null)
            {
                CConvertEx.IntToBcd(PackageArray, (int)curMultimedia.f_ScreenSaver, i, 4);
            }
            i += 4;

            // The e-mail field starts at offset 20 and is cut to at most 100 characters to fit its
            // 100-byte slot; the unused rest of the slot stays zero.
            if (curMultimedia.Email != null)
            {
                string code = curMultimedia.Email;
                if (code.Length >= 100)
                {
                    code = code.Substring(0, 100);
                }
                ResponseArray = GetCodedString(code);
                CConvertEx.btstr(PackageArray, ResponseArray, i, code.Length);
            }
            i += 100;

            // The size 0x00 + 0x7A = 122 is sent regardless of i, which ends at 120, so the last
            // two bytes sent are zeros.
            Write(PackageArray, 0x00 + 0x7A, errorCallback);

            if (Read(ResponseArray, errorCallback) == 0)
            {
                ret = -1;
            }
            else
            {
                if (ResponseArray[0] == 0x06)
                {
                    ret = 0;
                }
                else if (ResponseArray[0] == 0xE2)
                {
                    ret = 266;
                }
                else if (ResponseArray[0] == 0xE1)
                {
                    ret = -2;
                }
                else if (ResponseArray[0] == 0xE3)
                {
                    ret = -3;
                }
                else
                {
                    ret = -1;
                }
            }

            if (ret == 0)
            {
                if (isLastScale)
                {
                    curMultimedia.Download = 0;
                    ScaleReference.UpdateMultimedia(curMultimedia);
                }

                this.WriteToLog(" - Загружен мультимедиа №" + curMultimedia.MultimediaID.ToString(), false);
            }
            else
            {
                this.WriteToLog(String.Format(" - Мультимедиа №{0} загружен с ошибкой {1}",
                    curMultimedia.MultimediaID,
                    ret
                ), false);
            }

            return ret;
        }

        /// <summary>
        /// Sends a list of up to 20 video file names, each in a fixed 100-byte slot, as a fixed
        /// 2014-byte packet; a missing list or first name returns -1 without sending or logging.
        /// </summary>
        protected int LoadVideoList(CVideoList curVideoList)
        {
            int ret = 0;

            int i = 0;

            byte[] PackageArray = new byte[3000];
            byte[] ResponseArray = new byte[1024];

            PackageArray[i++] = 0xF1;   // 1 byte Type
            PackageArray[i++] = 0xB0;   // 2 byte Type
            CConvertEx.IntToBcd(PackageArray, curVideoList.VideoListID, i, 4);
            i += 4;
            // 0x07DC = 2012 is the fixed length, and 2012 + 2 type bytes = 2014 matches the size
            // passed to Write.
            PackageArray[6] = 7;        // 7 byte Length
            PackageArray[7] = 0xDC;     // 8 byte Length
            i += 2;

            // Either array null, an empty FileName, or a null first name is refused before any
            // I/O.
            if (curVideoList.f_Video == null || curVideoList.FileName == null)
            {
                return -1;
            }
            else
            {
                if (curVideoList.FileName.Length == 0)
                {
                    return -1;
                }

                if (curVideoList.FileName[0] == null)
                {
                    return -1;
                }
            }

            // The entry count goes into byte 8 and is the index of the first null f_Video among
            // slots 0-18, or 20 when none of those is null; for example non-null slots 0-2 and a
            // null slot 3 give 3. Slot 19 itself is never checked for the count.
            for (int j = 0; j <= 19; j++)
            {
                if (j == 19)
                {
                    PackageArray[8] = (byte)(j + 1);
                    break;
                }
                if (curVideoList.f_Video[j] == null)
                {
                    PackageArray[8] = (byte)j;
                    break;
                }
            }
            i += 2;

            // Names are written while f_Video[j] is non-null, so each such j needs a non-null
            // FileName[j], and both arrays must hold 20 entries or reach a null f_Video first.
            // Names longer than 100 characters are cut to 100.
            for (int j = 0; j <= 19; j++)
            {
                if (curVideoList.f_Video[j] == null) break;

                    string code = curVideoList.FileName[j];
                if (code.Length >= 100)
                {
                    code = code.Substring(0, 100);
                }
                ResponseArray = GetCodedString(code);
                CConvertEx.btstr(PackageArray, ResponseArray, i, code.Length);
                i += 100;
            }
            // With all 20 slots used, i = 10 + 2000 = 2010, and the four extra bytes bring it to
            // 2014.
            i += 4;

            // 0x06 + 0x7D8 = 2014 bytes are always sent, and slots past the last name stay zero.
            Write(PackageArray, 0x06 + 0x7D8, errorCallback);

            if (Read(ResponseArray, errorCallback) == 0)
            {
                ret = -1;
            }
            else
            {
                if (ResponseArray[0] == 0x06)
                {
                    ret = 0;
                }
                else if (ResponseArray[0] == 0xE2)
                {
                    ret = 266;
                }
                else if (ResponseArray[0] == 0xE1)
                {
                    ret = -2;
                }
                else if (ResponseArray[0] == 0xE3)
                {
                    ret = -3;
                }
                else
                {
                    ret = -1;
                }
            }

            if (ret == 0)
            {
                if (isLastScale)
                {
                    curVideoList.Download = 0;
                    ScaleReference.UpdateVideoList(curVideoList);
                }

                this.WriteToLog(" - Загружен список видео №" + curVideoList.VideoListID.ToString(), false);
            }
            else
            {
                this.WriteToLog(String.Format(" - Список видео №{0} загружен с ошибкой {1}",
                    curVideoList.VideoListID,
                    ret
                ), false);
            }

            return ret;
        }

        /// <summary>
        /// Sends a list of up to 20 web-page entries, each holding three two-byte timing values and
        /// a 100-byte file name, as a fixed-size packet with the same validation and reply codes as
        /// LoadVideoList.
        /// </summary>
        protected int LoadHTMLList(CHTMLList curHTMLList)
        {
            int ret = 0;

            int i = 0;

            byte[] PackageArray = new byte[3000];
            byte[] ResponseArray = new byte[1024];

            PackageArray[i++] = 0xF1;   // 1 byte Type
            PackageArray[i++] = 0xB1;   // 2 byte Type
            CConvertEx.IntToBcd(PackageArray, curHTMLList.HTMLListID, i, 4);
            i += 4;
            // The length is fixed at 0x0854 = 2132.
            PackageArray[6] = 8;        // 7 byte Length
            PackageArray[7] = 0x54;     // 8 byte Length
            i += 2;

            if (curHTMLList.f_HTML == null || curHTMLList.FileName == null)
            {
                return -1;
            }
            else
            {
                if (curHTMLList.FileName.Length == 0)
                {
                    return -1;
                }

                if (curHTMLList.FileName[0] == null)
                {
                    return -1;
                }
            }

            // The count in byte 8 is derived from f_HTML alone, by the same rule as in
            // LoadVideoList.
            for (int j = 0; j <= 19; j++)
            {
                if (j == 19)
                {
                    PackageArray[8] = (byte)(j + 1);
                    break;
                }
                if (curHTMLList.f_HTML[j] == null)
                {
                    PackageArray[8] = (byte)j;
                    break;
                }
            }
            i += 2;

            // Entries are written up to the first slot where Period, ScrollPeriod, Delta or f_HTML
            // is null, so a null timing value ends the list even when f_HTML at that slot is set.
            for (int j = 0; j <= 19; j++)
            {
                if (curHTMLList.Period[j] == null || curHTMLList.ScrollPeriod[j] == null ||
                    curHTMLList.Delta[j] == null || curHTMLList.f_HTML[j] == null) break;

                // Each timing value is stored low byte first on a little-endian host, the reverse
                // of the header length. For example Period 300 = 0x012C gives 0x2C then 0x01, and
                // a value below 0x100 writes only the low byte, leaving the high byte zero. Bits
                // above 16 are dropped.
                ResponseArray = BitConverter.GetBytes(curHTMLList.Period[j].Value);
                if (curHTMLList.Period[j].Value >= 0x100)
                {
                    PackageArray[i] = ResponseArray[0];
                    PackageArray[i + 1] = ResponseArray[1];
                }
                else
                {
                    PackageArray[i] = ResponseArray[0];
                }
                i += 2;

                ResponseArray = BitConverter.GetBytes(curHTMLList.ScrollPeriod[j].Value);
                if (curHTMLList.ScrollPeriod[j].Value >= 0x100)
                {
                    PackageArray[i] = ResponseArray[0];
                    PackageArray[i + 1] = ResponseArray[1];
                }
                else
                {
                    PackageArray[i] = ResponseArray[0];
                }
                i += 2;

                ResponseArray = BitConverter.GetBytes(curHTMLList.Delta[j].Value);
                if (curHTMLList.Delta[j].Value >= 0x100)
                {
                    PackageArray[i] = ResponseArray[0];
                    PackageArray[i + 1] = ResponseArray[1];
                }
                else
                {
                    PackageArray[i] = ResponseArray[0];
                }
                i += 2;

                string code = curHTMLList.FileName[j];
                if (code.Length >= 100)
                {
                    code = code.Substring(0, 100);
                }
                ResponseArray = GetCodedString(code);
                CConvertEx.btstr(PackageArray, ResponseArray, i, code.Length);
                i += 100;
            }
            // With all 20 entries, i = 10 + 20 × 106 = 2130, and the four extra bytes make it
            // 2134.
            i += 4;

            // A fixed 0x06 + 0x855 = 2139 bytes is sent regardless of how many entries were
            // written, so unused entries go out as zeros.
            Write(PackageArray, 0x06 + 0x855, errorCallback);

            if (Read(ResponseArray, errorCallback) == 0)
            {
                ret = -1;
            }
            else
            {
                if (ResponseArray[0] == 0x06)
                {
                    ret = 0;
                }
                else if (ResponseArray[0] == 0xE2)
                {
                    ret = 266;
                }
                else if (ResponseArray[0] == 0xE1)
                {
                    ret = -2;
                }
                else if (ResponseArray[0] == 0xE3)
                {
                    ret = -3;
                }
                else
                {
                    ret = -1;
                }
            }

            if (ret == 0)
            {
                if (isLastScale)
                {
                    curHTMLList.Download = 0;
                    ScaleReference.UpdateHTMLList(curHTMLList);
                }

                this.WriteToLog(" - Загружен список веб-страниц №" + curHTMLList.HTMLListID.ToString(), false);
            }
            else
            {
                this.WriteToLog(String.Format(" - Список веб-страниц №{0} загружен с ошибкой {1}",
                    curHTMLList.HTMLListID,
                    ret
                ), false);
            }

            return ret;
        }

        /// <summary>
        /// Builds the same layout as LoadHTMLList from a CHTMLList, and differs only in the 0xB4
        /// type byte and the log text.
        /// </summary>
        protected int LoadScreenSaverList(CHTMLList curHTMLList)
        {
            int ret = 0;

            int i = 0;

            byte[] PackageArray = new byte[3000];
            byte[] ResponseArray = new byte[1024];

            PackageArray[i++] = 0xF1;   // 1 byte Type
            PackageArray[i++] = 0xB4;   // 2 byte Type
            CConvertEx.IntToBcd(PackageArray, curHTMLList.HTMLListID, i, 4);
            i += 4;
            PackageArray[6] = 8;        // 7 byte Length
            PackageArray[7] = 0x54;     // 8 byte Length
            i += 2;

            if (curHTMLList.f_HTML == null || curHTMLList.FileName == null)
            {
                return -1;
            }
            else
            {
                if (curHTMLList.FileName.Length == 0)
                {
                    return -1;
                }

                if (curHTMLList.FileName[0] == null)
                {
                    return -1;
                }
            }

            for (int j = 0; j <= 19; j++)
            {
                if (j == 19)
                {
                    PackageArray[8] = (byte)(j + 1);
                    break;
                }
                if (curHTMLList.f_HTML[j] == null)
                {
                    PackageArray[8] = (byte)j;
                    break;
                }
            }
            i += 2;

            for (int j = 0; j <= 19; j++)
            {
                if (curHTMLList.Period[j] == null || curHTMLList.ScrollPeriod[j] == null ||
                    curHTMLList.Delta[j] == null || curHTMLList.f_HTML[j] == null) break;

                ResponseArray = BitConverter.GetBytes(curHTMLList.Period[j].Value);
                if (curHTMLList.Period[j].Value >= 0x100)
                {
                    PackageArray[i] = ResponseArray[0];
                    PackageArray[i + 1] = ResponseArray[1];
                }
                else
                {
                    PackageArray[i] = ResponseArray[0];
                }
                i += 2;

                ResponseArray = BitConverter.GetBytes(curHTMLList.ScrollPeriod[j].Value);
                if (curHTMLList.ScrollPeriod[j].Value >= 0x100)
                {
                    PackageArray[i] = ResponseArray[0];
                    PackageArray[i + 1] = ResponseArray[1];
                }
                else
                {
                    PackageArray[i] = ResponseArray[0];
                }
                i += 2;

                ResponseArray = BitConverter.GetBytes(curHTMLList.Delta[j].Value);
                if (curHTMLList.Delta[j].Value >= 0x100)
                {
                    PackageArray[i] = ResponseArray[0];
                    PackageArray[i + 1] = ResponseArray[1];
                }
                else
                {
                    PackageArray[i] = ResponseArray[0];
                }
                i += 2;

                string code = curHTMLList.FileName[j];
                if (code.Length >= 100)
                {
                    code = code.Substring(0, 100);
                }
                ResponseArray = GetCodedString(code);
                CConvertEx.btstr(PackageArray, ResponseArray, i, code.Length);
                i += 100;
            }
            i += 4;

            Write(PackageArray, 0x06 + 0x855, errorCallback);

            if (Read(ResponseArray, errorCallback) == 0)
            {
                ret = -1;
            }
            else
            {
                if (ResponseArray[0] == 0x06)
                {
                    ret = 0;
                }
                else if (ResponseArray[0] == 0xE2)
                {
                    ret = 266;
                }
                else if (ResponseArray[0] == 0xE1)
                {
                    ret = -2;
                }
                else if (ResponseArray[0] == 0xE3)
                {
                    ret = -3;
                }
                else
                {
                    ret = -1;
                }
            }

            if (ret == 0)
            {
                if (isLastScale)
                {
                    // Screensaver lists share the CHTMLList entity, so a success is saved through
                    // UpdateHTMLList just as for web-page lists.
                    curHTMLList.Download = 0;
                    ScaleReference.UpdateHTMLList(curHTMLList);
                }

                this.WriteToLog(" - Загружена заставка №" + curHTMLList.HTMLListID.ToString(), false);
            }
            else
            {
                this.WriteToLog(String.Format(" - Заставка №{0} загружена с ошибкой {1}",
                    curHTMLList.HTMLListID,
                    ret
                ), false);
            }

            return ret;
        }
    }
}
