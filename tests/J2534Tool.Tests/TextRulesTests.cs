/*
 * Pins down the pure text conversions in TextCleanup and J2534Protocols with fixed inputs and
 * expected outputs.
 */
using System;
using System.Collections.Generic;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    /// <summary>The text rules the boxes and the channel names rest on.</summary>
    public class TextRulesTests
    {
        [Fact]
        public void ByteStringsAreNormalisedAndConverted()
        {
            // Single digits are zero-padded, runs of digits split into pairs and letters
            // uppercased: " 1 2  a00b " gives 01, 02, A0, 0B.
            Assert.Equal("01 02 A0 0B", TextCleanup.CleanByteString(" 1 2  a00b "));
            Assert.Equal("", TextCleanup.CleanByteString(""));
            Assert.Equal(new byte[] { 0, 0, 7, 0xE0 }, TextCleanup.ByteStringToByteArr("0 0 7e0"));
            Assert.Equal("00 7F FF", TextCleanup.ByteArrToByteString(new byte[] { 0, 0x7F, 0xFF }));
            // A null array gives an empty string.
            Assert.Equal("", TextCleanup.ByteArrToByteString(null));
        }

        [Fact]
        public void NumbersAndFlagsReadAndShowAsTheBoxesHoldThem()
        {
            Assert.Equal(0x1234u, TextCleanup.ConvertFieldToHexUint("0x1234"));
            // The 0x prefix is optional, and empty text reads as 0.
            Assert.Equal(0xABu, TextCleanup.ConvertFieldToHexUint("ab"));
            Assert.Equal(0u, TextCleanup.ConvertFieldToHexUint(""));
            Assert.Equal(500000u, TextCleanup.ConvertFieldToDecUint("500000"));
            Assert.Equal(0u, TextCleanup.ConvertFieldToDecUint(" "));
            // A decimal field rejects hex text by throwing, while blank text reads as 0.
            Assert.Throws<FormatException>(() => TextCleanup.ConvertFieldToDecUint("0x10"));
            // Flags show as 0x with eight hex digits: 256 becomes 0x00000100.
            Assert.Equal("0x00000100", TextCleanup.FlagsToText(256));
            Assert.Equal(0x80000040u, TextCleanup.TextToFlags("0x80000040"));
            Assert.Equal("0x00000100", TextCleanup.StrDecToFlags("256"));
            Assert.Equal("0x0000004F", TextCleanup.CleanHexString("4f"));
        }

        [Fact]
        public void PinsAreOneHexBytePerPinFirstPinFirst()
        {
            List<uint> pins = new List<uint> { 3, 11, 12, 13 };
            // Each pin is one byte, first pin highest: 3, 11, 12, 13 gives 0x030B0C0D.
            Assert.Equal("0x030B0C0D", TextCleanup.PinsListToHexText(pins));
            Assert.Equal(0x030B0C0Du, TextCleanup.PinsListToUint(pins));
            Assert.Equal("0x060E", TextCleanup.PinsUintToHexText(0x060E));
            // The text has two hex digits per pin, so one pin gives "0x02" and two give "0x060E".
            Assert.Equal("0x02", TextCleanup.PinsUintToHexText(2));
            Assert.Equal(new List<uint> { 6, 14 }, TextCleanup.HexTextToPinsList("0x060E"));
            Assert.Equal(new List<uint> { 2 }, TextCleanup.HexTextToPinsList("0x2"));
        }

        [Fact]
        public void KeyFiltersLetThroughOnlyWhatTheBoxTakes()
        {
            Assert.Equal('A', TextCleanup.HexOnly('a', true));
            // A space passes only when the second argument is true; a rejected key comes back as
            // '\0'.
            Assert.Equal(' ', TextCleanup.HexOnly(' ', true));
            Assert.Equal('\0', TextCleanup.HexOnly(' ', false));
            Assert.Equal('\0', TextCleanup.HexOnly('g', true));
            // Backspace always passes so the box can still be edited.
            Assert.Equal('\b', TextCleanup.HexOnly('\b', false));
            Assert.Equal('7', TextCleanup.NumbersOnly('7'));
            Assert.Equal('\0', TextCleanup.NumbersOnly('a'));

            // After "0" an x is taken, in lower case; after "01" it is refused.
            Assert.Equal('x', TextCleanup.AddToHexField("0", 'X'));
            Assert.Equal('\0', TextCleanup.AddToHexField("01", 'x'));
            Assert.Equal('F', TextCleanup.AddToHexField("0x0000000", 'f'));
            // A hex field is full at ten characters, "0x" plus eight digits; only backspace is
            // then taken.
            Assert.Equal('\0', TextCleanup.AddToHexField("0x00000000", '1'));
            Assert.Equal('\b', TextCleanup.AddToHexField("0x00000000", '\b'));
            // A byte field is full at two digits without a prefix, but "0x6" still takes one more
            // digit.
            Assert.Equal('\0', TextCleanup.AddToByteField("6A", '1'));
            Assert.Equal('1', TextCleanup.AddToByteField("0x6", '1'));
        }

        [Fact]
        public void ChannelNamesCarryProtocolPinsAndSlots()
        {
            // Physical names read "protocol - pins - slot".
            string physical = J2534Protocols.GenPhysUID(ProtocolId.CAN, 0x060E, 2);
            Assert.Equal("CAN - 0x060E - 2", physical);
            Assert.True(J2534Protocols.UIDIsPhysical(physical));
            Assert.Equal(2, J2534Protocols.GetPhysIdx(physical));
            Assert.Equal("0x060E", J2534Protocols.GetPins(physical));
            // Logical names carry the physical slot (2) and the logical slot (7), and the protocol
            // is read back from the name.
            string logical = J2534Protocols.GenLogUID(ProtocolId.ISO15765_LOGICAL, 2, 7);
            Assert.False(J2534Protocols.UIDIsPhysical(logical));
            Assert.Equal(2, J2534Protocols.GetPhysIdx(logical));
            Assert.Equal(7, J2534Protocols.GetLogIdx(logical));
            Assert.Equal(ProtocolId.ISO15765_LOGICAL, J2534Protocols.GetProt(logical));
        }
    }
}
