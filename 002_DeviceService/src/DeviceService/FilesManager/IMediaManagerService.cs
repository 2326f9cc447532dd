using System.Collections.Generic;

namespace DeviceService.FilesManager
{
    /// <summary>
    /// Media manager of an iOS device, imported by the host through MEF. Each call lists one kind
    /// of media of the device behind the handle.
    /// </summary>
    public interface IMediaManagerService
    {
        event LoadMediaProgressEventHandler LoadMediaProgressEvent;

        List<MediaInfoWrapper> GetMusic(int deviceHandle);

        List<MediaInfoWrapper> GetVideo(int deviceHandle);

        List<MediaInfoWrapper> GetMedia(int deviceHandle);
    }
}
