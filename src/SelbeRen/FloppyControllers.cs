namespace SelbeRen
{
    // The floppy controller boards that only mount their drives.
    public class FD_2 : FloppyController
    {
    }

    public class DMAF1 : FloppyController
    {
    }

    public class DMAF2 : FloppyController
    {
    }

    public class DMAF3 : FloppyController
    {
    }
}
