/*
 * Picks and sets the next desktop wallpaper. It tries the selected online albums first when a
 * client and an album list are given, and otherwise image files found under a folder tree. Each
 * candidate is checked against the minimal size, saved as an original bitmap, optionally zoomed
 * and cropped to the primary screen, written to the wallpaper file and passed to the system call.
 * The caller sets the positions before ApplyNextWallpaper and reads them back, with the applied
 * flags and the current file or photo, afterwards. A static list of rejected files is shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using OnlineServicesClients;
using Serialization;



public    sealed    class WallpaperRotator
{
    /// <summary>
    /// IsImageFile matches these extensions without the dot and without regard to case.
    /// </summary>
    private static readonly String[] _imageFileExtensions = new[]
        {
            "jpg", "jpeg", "bmp", "jpe", "jfif",
            "gif", "png",

            "tif", "tiff"
        };



    /// <summary>
    /// This list is static and only ever added to, so a file rejected once is skipped by every
    /// later scan while the process lives.
    /// </summary>
    private static List<String> _brokenFiles = new List<String>();

    private readonly ChangeOrder _order;
    private readonly String _locationPath;
    private readonly Boolean _fitToScreen;
    private readonly Nullable<int> _minimalWidth;
    private readonly Nullable<int> _minimalHeight;
    /// <summary>
    /// Index of the next local file in sequential order; _picasaWebPosition plays the same role for
    /// the online photo list.
    /// </summary>
    private Int32 _position;
    private OnlineServicesClients.PicasaWebClient _picasaWebClient;
    private ChangeOrder _picasaWebClientOrderKind;
    private readonly List<String> _collectedFilesList = new List<String>();
    private readonly List<String> _ignoreFilesList;
    private List<String> _picasaWebAlbumsList;
    private Int32 _picasaWebPosition;
    private PicasaWebPhoto _preparedPhoto;
    private String _photoLocation;



    private Boolean _isPhotoApplied;
    private Boolean _isOnlinePhotoApplied;



    public WallpaperRotator(

        ChangeOrder order,
        String locationPath,
        List<String> excludingList,
        Boolean fitToScreen,
        Nullable<int> minimalWidth,
        Nullable<int> minimalHeight,

        OnlineServicesClients.PicasaWebClient picasaWebClient,
        List<String> picasaWebAlbumsList,
        ChangeOrder picasaWebClientOrderKind)
    {
        this._order = order;
        this._locationPath = locationPath;
        this._ignoreFilesList = excludingList;

        this._fitToScreen = fitToScreen;
        this._minimalWidth = minimalWidth;
        this._minimalHeight = minimalHeight;

        this._picasaWebClient = picasaWebClient;
        this._picasaWebAlbumsList = picasaWebAlbumsList;
        this._picasaWebClientOrderKind = picasaWebClientOrderKind;
    }



    /// <summary>
    /// Rescans the folder, then tries candidates until one is accepted or the list is empty. Each
    /// rejected file is removed from the list, so the loop ends.
    /// </summary>
    private Boolean TryPrepareLocalWallpaper()
    {
        this.CollectFilesList();

        var random = new Random();

        while (_collectedFilesList.Count > 0)
        {
            if (_order == ChangeOrder.Random)

                _photoLocation = _collectedFilesList[

                    random.Next(

                        _collectedFilesList.Count)];

            else
            {
                // A saved position past a shorter list is clamped to the last file: position 10
                // with 4 files picks index 3 and then wraps to 0.
                if (_position >= _collectedFilesList.Count)

                    _position = _collectedFilesList.Count - 1;

                _photoLocation = _collectedFilesList[_position];

                // Advances and wraps: with 4 files, index 3 is followed by 0.
                _position = _position < _collectedFilesList.Count - 1

                    ? _position + 1

                    : 0;
            }

            if (!String.IsNullOrEmpty(_photoLocation))
            {
                Image oldPhoto = null;

                try
                {
                    // Image.FromFile throws OutOfMemoryException for data GDI+ cannot read as an
                    // image and FileNotFoundException for a file that has disappeared. Those cases
                    // fall through and mark the file as rejected.
                    oldPhoto = Image.FromFile(_photoLocation);

                    if (this.IsAcceptable(

                        oldPhoto))
                    {
                        SetDesktopWallpaper(

                            Configuration.WallpaperFile);

                        return true;
                    }
                }

                catch (OutOfMemoryException)
                {
                }

                catch (FileNotFoundException)
                {
                }

                catch (ArgumentException)
                {
                }

                // the wallpaper could not be written: the photo is not marked
                catch (Exception)
                {
                    return false;
                }

                finally
                {
                    // Disposing the loaded image releases the file, which Image.FromFile keeps
                    // locked until then.
                    if (oldPhoto != null)

                        oldPhoto.Dispose();
                }
            }

            // неподходящий файл не выдавать в следующих просмотрах списка
            _collectedFilesList.Remove(_photoLocation);
            _brokenFiles.Add(_photoLocation);

            // The position has already moved past the removed file, so stepping back keeps it on
            // the file that shifted into that slot. With A, B, C and position 1, B is picked and
            // the position becomes 2; when B is removed, C moves to index 1 and the position
            // returns to 1.
            if (ChangeOrder.Consecutive == _order &&
                _position > 0)

                _position--;
        }



        return false;
    }



    /// <summary>
    /// Online photos come first when a client and at least one album are given. A local file is
    /// tried only when the online attempt returns false, and each path sets its own flag for the
    /// caller.
    /// </summary>
    public Boolean ApplyNextWallpaper(
        Boolean checkConnection)
    {
        if (null != _picasaWebClient &&
            null != _picasaWebAlbumsList &&
            0 < _picasaWebAlbumsList.Count &&
            TryPrepareNetWallpaper(checkConnection))
        {
            this._isOnlinePhotoApplied = true;

            return true;
        }



        this._isPhotoApplied =

            this.TryPrepareLocalWallpaper();



        return this._isPhotoApplied;
    }



    /// <summary>
    /// Reloads the saved original bitmap, rotates it a quarter turn and applies it again through
    /// IsAcceptable, which also overwrites the original file with the rotated image.
    /// </summary>
    public Boolean ApplyFromOriginal(
        Boolean clockwise)
    {
        System.Drawing.Image photo;

        // Copying into a new Bitmap and disposing the loaded image releases the file, which
        // IsAcceptable then overwrites.
        using (var original = System.Drawing.Image.FromFile(

            Configuration.OriginalFile))

            photo = new Bitmap(original);

        using (photo)
        {
            RotateImage(

                photo,
                clockwise);



            if (this.IsAcceptable(

                photo))
            {
                SetDesktopWallpaper(

                    Configuration.WallpaperFile);

                return true;
            }
        }

        return false;
    }



    public static Boolean IsImageFile(String fileName)
    {
        // Files in the shared rejected list fail before their extension is looked at.
        if (_brokenFiles.Contains(fileName))

            return false;



        if (!Path.HasExtension(fileName))

            return false;



        // GetExtension includes the dot, and HasExtension guarantees at least one character after
        // it. 'photo.JPG' gives 'JPG', which matches 'jpg' without regard to case.
        var ext = Path.GetExtension(fileName)

            .Substring(1);



        foreach (var imageFileMask

            in _imageFileExtensions)
        {
            if (ext.Equals(

                imageFileMask,
                StringComparison.InvariantCultureIgnoreCase))

                return true;
        }



        return false;
    }



    public Int32 GetIndex()
    {
        return _position;
    }



    public void SetIndex(Int32 index)
    {
        _position = index;
    }



    public String GetCurrentFile()
    {
        return _photoLocation;
    }



    public Int32 GetAlbumIndex()
    {
        return _picasaWebPosition;
    }



    public void SetAlbumIndex(Int32 index)
    {
        _picasaWebPosition = index;
    }



    public PicasaWebPhoto GetCurrentPhoto()
    {
        return _preparedPhoto;
    }



    public Boolean WasApplied()
    {
        return _isPhotoApplied;
    }



    public Boolean WasAppliedFromOnline()
    {
        return _isOnlinePhotoApplied;
    }



    /// <summary>
    /// Tries up to 4 times, sleeping 30 seconds after each of the first three failures, so a
    /// missing connection blocks the calling thread for about 90 seconds before it returns false.
    /// </summary>
    private Boolean TryCheckConnectionSeveralTimes()
    {
        var attempt = 0;

        while (true)
        {
            if (InternetManager.CheckInternetConnection())

                return true;



            attempt++;

            if (attempt >= 4)

                break;



            Thread.Sleep(30000);
        }



        return false;
    }



    /// <summary>
    /// Lists every photo of every chosen album as an (album URL, index) pair, then picks from that
    /// list in the same way as the local pass. Ignored or unacceptable photos are removed and the
    /// next one is tried, and any exception ends the attempt with false.
    /// </summary>
    private Boolean TryPrepareNetWallpaper(
        Boolean checkConnection)
    {
        // Only calls made with checkConnection wait for the network; the others go straight to the
        // requests.
        if (checkConnection &&

            !TryCheckConnectionSeveralTimes())

            return false;



        try
        {
            var photosCollection = new List<KeyValuePair<String, Int32>>();

            foreach (var album in _picasaWebClient.RetrieveAlbums())
            {
                if (!_picasaWebAlbumsList.Contains(album.Url))

                    continue;



                var photoIndex = 0;

                // An album with PhotosNumber 3 adds indexes 0, 1 and 2.
                while (photoIndex < album.PhotosNumber)
                {
                    photosCollection.Add(

                        new KeyValuePair<String, Int32>(
                            album.Url,
                            photoIndex));

                    photoIndex++;
                }
            }

            while (photosCollection.Count > 0)
            {
                KeyValuePair<String, Int32> wallpaperSource;

                if (_picasaWebClientOrderKind == ChangeOrder.Random)
                {
                    var random = new Random();

                    wallpaperSource = photosCollection[

                        random.Next(photosCollection.Count)];
                }

                else
                {
                    // Clamps and wraps as the local list does: a saved position of 7 with 5 photos
                    // picks index 4, then resets to 0.
                    if (_picasaWebPosition >= photosCollection.Count)

                        _picasaWebPosition =

                            photosCollection.Count - 1;

                    wallpaperSource =

                        photosCollection[_picasaWebPosition];

                    _picasaWebPosition =

                        _picasaWebPosition <

                            photosCollection.Count - 1

                        ?
                        _picasaWebPosition + 1

                        :
                        0;
                }

                _preparedPhoto =

                    _picasaWebClient.RetrievePhoto(
                        wallpaperSource.Key,

                        wallpaperSource.Value);



                // A photo that cannot be fetched ends the whole online attempt rather than moving
                // on to the next one.
                if (_preparedPhoto == null)

                    return false;



                // Online photos are matched against the ignore list by their URL.
                if (_ignoreFilesList.Contains(

                    _preparedPhoto.Url))

                    photosCollection.Remove(wallpaperSource);

                else
                {
                    var photoBytes =

                        PicasaWebClient

                        .DownloadPhoto(

                            _preparedPhoto.Url);



                    // A failed download ends the attempt with false.
                    if (photoBytes == null)

                        return false;



                    using (var photoStream =

                        new MemoryStream(

                            photoBytes))

                    using (var photo =

                        System.Drawing.Image.FromStream(

                            photoStream))

                    {
                        // An accepted photo has already been written to the wallpaper file by
                        // IsAcceptable; only the system call remains.
                        if (photo != null &&

                            this.IsAcceptable(

                                photo))
                        {
                            SetDesktopWallpaper(

                                Configuration.WallpaperFile);

                            return true;
                        }

                        else
                            photosCollection.Remove(wallpaperSource);
                    }
                }
            }
        }

        catch
        {
        }



        return false;
    }



    /// <summary>
    /// Calls the system parameter function with the action code for setting the desktop wallpaper
    /// and flag 3, which combines updating the user profile with broadcasting the change.
    /// </summary>
    private static void SetDesktopWallpaper(String path)
    {
        const UInt32 spiSetDeskWallpaper = 20;
        const UInt32 uiParam = 0;
        const UInt32 spifUpdateIniFileAndSendChange = 3;

        NativeMethods.SystemParametersInfo(
            spiSetDeskWallpaper,
            uiParam,
            path,
            spifUpdateIniFileAndSendChange);
    }



    /// <summary>
    /// Walks the tree breadth-first from _locationPath with a queue. A folder whose files cannot be
    /// listed is skipped, and a failed subfolder listing only drops that folder's children. A file
    /// is kept when IsImageFile accepts it and its full path is not in the ignore list.
    /// </summary>
    private void CollectFilesList()
    {
        _collectedFilesList.Clear();

        var foldersQueue = new Queue<String>();
        foldersQueue.Enqueue(_locationPath);

        while (foldersQueue.Count > 0)
        {
            var folder = foldersQueue.Dequeue();

            String[] files;

            try
            {
                files = Directory.GetFiles(folder);
            }

            catch
            {
                continue;
            }



            foreach (var file in files)

                if (IsImageFile(file) &&

                    !_ignoreFilesList.Contains(file))

                    _collectedFilesList.Add(file);



            String[] subFolders;

            try
            {
                subFolders = Directory.GetDirectories(folder);

                foreach (String subFolder in subFolders)

                    foldersQueue.Enqueue(subFolder);
            }

            catch

            {
            }
        }
    }



    /// <summary>
    /// Rejects a photo that is smaller than the minimum on either side; the limit applies only when
    /// both width and height are set. With a 1920x1080 minimum, a 1600x1200 photo is rejected on
    /// its width.
    /// </summary>
    private Boolean IsAcceptable(

        System.Drawing.Image oldPhoto)
    {
        try
        {
            if (this._minimalWidth != null &&
                this._minimalHeight != null &&
                (oldPhoto.Width < this._minimalWidth.Value ||
                    oldPhoto.Height < this._minimalHeight.Value))

                return false;



            // The untouched photo is kept as the original bitmap, which ApplyFromOriginal later
            // reloads for rotation.
            oldPhoto.Save(

                 Configuration.OriginalFile,

                 System.Drawing.Imaging.ImageFormat.Bmp);



            // With fitting on, only a photo whose size differs from the primary screen is zoomed
            // and cropped; an exact match falls through to the plain save.
            if (_fitToScreen)
            {
                var sysInfoSize = SystemInformation

                    .PrimaryMonitorSize;



                if (sysInfoSize.Width != oldPhoto.Width ||

                    sysInfoSize.Height != oldPhoto.Height)
                {
                    using (var newPhoto = ZoomAndCropImage(

                        oldPhoto,
                        sysInfoSize))

                    {
                        newPhoto.Save(

                            Configuration.WallpaperFile,

                            System.Drawing.Imaging.ImageFormat.Bmp);



                        return true;
                    }
                }
            }



            oldPhoto.Save(

                Configuration.WallpaperFile,

                System.Drawing.Imaging.ImageFormat.Bmp);



            return true;
        }

        // a photo that cannot be zoomed is not acceptable; a failed write goes to the caller
        catch (OutOfMemoryException)
        {
        }

        catch (ArgumentException)
        {
        }



        return false;
    }



    /// <summary>
    /// Scales the photo to cover the screen while keeping its aspect ratio, then crops the overflow
    /// evenly from both ends. A 1000x1000 photo on a 1920x1080 screen scales by 1.92 to 1920x1920,
    /// and rows 420 to 1499 are kept.
    /// </summary>
    private static Image ZoomAndCropImage(

        Image oldPhoto, Size screenSize)
    {
        // Starts by matching the screen width, so the rounded width equals the screen width.
        var ratio = (Double)screenSize.Width /

            oldPhoto.Width;



        var borderWidth = (Int32)Math.Round(


            ratio *
            oldPhoto.Width);



        var borderHeight = (Int32)Math.Round(

            ratio *
            oldPhoto.Height);



        // If the height then falls short, the photo is scaled by height instead and the width
        // overflows. A 2000x1000 photo on a 1920x1080 screen scales by 1.08 to 2160x1080 and is
        // later cropped from x 120.
        if (borderHeight < screenSize.Height)
        {
            ratio = (Double)screenSize.Height /

                oldPhoto.Height;

            borderHeight = (Int32)Math.Round(

                ratio *
                oldPhoto.Height);



            borderWidth = (Int32)Math.Round(

                ratio *
                oldPhoto.Width);
        }



        // A Graphics object cannot be created on indexed and some 16-bit pixel formats, so
        // GetPixelFormat substitutes 32-bit ARGB for those.
        var pixelFormat =

            GetPixelFormat(oldPhoto);



        var enlargedImage = new Bitmap(

            borderWidth,
            borderHeight,
            pixelFormat);



        using (var graphics = Graphics
 
            .FromImage(

                enlargedImage))
        {
            graphics.CompositingQuality =

                CompositingQuality.HighQuality;



            graphics.InterpolationMode =

                InterpolationMode.HighQualityBicubic;



            graphics.SmoothingMode =

                SmoothingMode.HighQuality;



            graphics.DrawImage(

                oldPhoto,

                0,
                0,

                borderWidth,
                borderHeight);
        }



        if (borderHeight > screenSize.Height)
        {
            var newPhotoRect = new Rectangle(

                0,

                (borderHeight -

                    screenSize.Height) / 2,

                screenSize.Width,

                screenSize.Height);



            // The using disposes the full-size bitmap after Clone has made the cropped copy that
            // replaces it.
            using (var fullImage = enlargedImage)

                enlargedImage = fullImage.Clone(

                    newPhotoRect,

                    fullImage.PixelFormat);
        }



        // After scaling, one side already equals the screen, so at most one of the two crops
        // applies.
        if (borderWidth > screenSize.Width)
        {
            var newPhotoRect = new Rectangle(

                (borderWidth -

                    screenSize.Width) / 2,

                0,

                screenSize.Width,

                screenSize.Height);



            using (var fullImage = enlargedImage)

                enlargedImage = fullImage.Clone(

                    newPhotoRect,

                    fullImage.PixelFormat);
        }



        return enlargedImage;
    }



    private static void RotateImage(
        System.Drawing.Image photo, Boolean clockwise)
    {
        // Both rotations work in place: Rotate90FlipNone turns clockwise and Rotate270FlipNone
        // turns counterclockwise.
        if (clockwise)

            photo.RotateFlip(


                RotateFlipType

                .Rotate90FlipNone);

        else

            photo.RotateFlip(

                RotateFlipType

                .Rotate270FlipNone);
    }



    private static PixelFormat
        GetPixelFormat(System.Drawing.Image oldImage)
    {
        switch (oldImage.PixelFormat)
        {
            case PixelFormat.Format1bppIndexed:
            case PixelFormat.Format4bppIndexed:
            case PixelFormat.Format8bppIndexed:
            case PixelFormat.Format16bppArgb1555:
            case PixelFormat.Format16bppGrayScale:
            case PixelFormat.Undefined:

                return


                    PixelFormat

                    .Format32bppArgb;
        }

        return oldImage.PixelFormat;
    }
}
