// Plain stand-in for mbelib, the AMBE vocoder library, which no package registry serves and whose port
// would outgrow all its callers: mbe_parameters and just the two calls that MainFrm makes.
// It decodes nothing: every frame gives 160 samples of silence and no errors.
namespace IPSCServerControl
{
    // the decoder's state between frames; the stand-in keeps none
    public struct mbe_parameters
    {
    }

    public static class mbelib
    {
        public static void mbe_initMbeParms(ref mbe_parameters cur_mp, ref mbe_parameters prev_mp, ref mbe_parameters prev_mp_enhanced)
        {
            cur_mp = new mbe_parameters();
            prev_mp = cur_mp;
            prev_mp_enhanced = cur_mp;
        }

        public static void mbe_processAmbe3600x2450Framef(float[] aout_buf, ref int errs, ref int errs2, ref string err_str,
            byte[][] ambe_fr, byte[] ambe_d, ref mbe_parameters cur_mp, ref mbe_parameters prev_mp,
            ref mbe_parameters prev_mp_enhanced, int uvquality)
        {
            errs = 0;
            errs2 = 0;
            err_str = "";
            for (int i = 0; i < 160; i++) aout_buf[i] = 0;
            prev_mp = cur_mp;
            prev_mp_enhanced = cur_mp;
        }
    }
}
