namespace MiraTra.Resources
{
    // what a dialog returns
    public class InputBoxResult
    {
        public bool OK;
        public string Text;
        public string File;
        public long UserId;
    }
}
