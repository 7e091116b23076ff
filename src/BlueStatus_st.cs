/*
 * Defines a fixed record of 75 single-byte fields: a four-byte lead-in, self-test bytes,
 * per-channel DL and UL values, detector and temperature readings, AGC/ALC settings, and a closing
 * tordero_crc byte. Every field is a byte and C# structs default to sequential layout, so
 * declaration order alone sets each field's position, with no padding.
 */
namespace TaltaRix
{
    internal struct BLUESTATUS_st
    {
        byte tordero_header;
        byte tordero_type;
        byte tordero_length;
        byte tordero_crcindex;

        byte Selftest0;
        byte Selftest1;
        byte Selftest2;
        byte Selftest3;

        byte ATT_DL1_PATH;
        byte ATT_DL2_PATH;
        byte ATT_DL3_PATH;
        byte ATT_DL4_PATH;

        byte ATT_UL1_PATH;
        byte ATT_UL2_PATH;
        byte ATT_UL3_PATH;
        byte ATT_UL4_PATH;


        /// <summary>
        /// From here on, each value is split over two adjacent bytes, the _H field declared before
        /// the _L field; nothing in the struct joins them.
        /// </summary>
        byte ATT_DL1_H;
        byte ATT_DL1_L;
        byte ATT_DL2_H;
        byte ATT_DL2_L;
        byte ATT_DL3_H;
        byte ATT_DL3_L;
        byte ATT_DL4_H;
        byte ATT_DL4_L;

        byte ATT_UL1_H;
        byte ATT_UL1_L;
        byte ATT_UL2_H;
        byte ATT_UL2_L;
        byte ATT_UL3_H;
        byte ATT_UL3_L;
        byte ATT_UL4_H;
        byte ATT_UL4_L;

        byte DET_DL1_IN_H;
        byte DET_DL1_IN_L;
        byte DET_DL2_IN_H;
        byte DET_DL2_IN_L;
        byte DET_DL3_IN_H;
        byte DET_DL3_IN_L;
        byte DET_DL4_IN_H;
        byte DET_DL4_IN_L;

        byte DET_UL1_IN_H;
        byte DET_UL1_IN_L;
        byte DET_UL2_IN_H;
        byte DET_UL2_IN_L;
        byte DET_UL3_IN_H;
        byte DET_UL3_IN_L;
        byte DET_UL4_IN_H;
        byte DET_UL4_IN_L;

        byte DET_TEMP_H;
        byte DET_TEMP_L;

        /// <summary>
        /// The AGC and ALC bytes alternate for each of channels 1 to 4, and the _H/_L pairs below
        /// follow the same order.
        /// </summary>
        byte ATT_AGC1_ONOFF;
        byte ATT_ALC1_ONOFF;
        byte ATT_AGC2_ONOFF;
        byte ATT_ALC2_ONOFF;
        byte ATT_AGC3_ONOFF;
        byte ATT_ALC3_ONOFF;
        byte ATT_AGC4_ONOFF;
        byte ATT_ALC4_ONOFF;

        byte ATT_AGC1_H;
        byte ATT_AGC1_L;
        byte ATT_ALC1_H;
        byte ATT_ALC1_L;
        byte ATT_AGC2_H;
        byte ATT_AGC2_L;
        byte ATT_ALC2_H;
        byte ATT_ALC2_L;

        byte ATT_AGC3_H;
        byte ATT_AGC3_L;
        byte ATT_ALC3_H;
        byte ATT_ALC3_L;
        byte ATT_AGC4_H;
        byte ATT_AGC4_L;
        byte ATT_ALC4_H;
        byte ATT_ALC4_L;

        /// <summary>
        /// With 74 bytes declared above it, this byte sits at offset 74.
        /// </summary>
        byte tordero_crc;


    }

}
