namespace Evvavo.Video
{
    public class EvvavoVideoPlayButton : EvvavoVideoUIButton
    {
    }
}
