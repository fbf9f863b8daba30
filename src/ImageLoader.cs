using System;
using System.Net;
using System.Windows.Media.Imaging;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using libmpv.Extensions;

/// <summary>
/// Provides extension methods for loading images.
/// </summary>
internal static class ImageLoader
{
    /// <summary>
    /// Size of the read buffer: 80 * 1024 = 81920 bytes per read.
    /// </summary>
    private static readonly int ReadBufferSize = 80 * 1024;

    /// <summary>
    /// The placeholder image.
    /// </summary>
    public static readonly BitmapImage Placeholder =
        new BitmapImage(new Uri(StringResolver.Resolve(-2065878879), UriKind.Absolute));

    /// <summary>
    /// Loads the image at the given address, or returns the placeholder when the address is not a web address.
    /// </summary>
    /// <param name="address">The image address.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>The loaded image.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static async Task<BitmapImage> LoadImageAsync(this string address, CancellationToken ct)
    {
        // Any address that is not a web address gets the shared placeholder without any network
        // call.
        if (address.IsHttp())
            return await Task.Run(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(address);
                // Timeouts are in milliseconds, so 50 * 1024 = 51200 ms, about 51 seconds.
                req.Timeout = 50 * 1024;
                req.ReadWriteTimeout = 50 * 1024;
                req.UserAgent = "sfplayer/1.0";
                req.KeepAlive = true;

                var buffer = new byte[ReadBufferSize];

                using (var memoryStream = new System.IO.MemoryStream())
                {
                    // The token is only checked before the task starts; once the request is
                    // running it is not cancelled.
                    using (var res = req.GetResponse())
                    using (var resStream = res.GetResponseStream())
                    {
                        resStream.ReadTimeout = 50 * 1024;
                        int readCount;

                        while ((readCount = resStream.Read(buffer, 0, ReadBufferSize)) != 0)
                            memoryStream.Write(buffer, 0, readCount);
                    }

                    // Rewind so the bitmap decodes from the start of the copied data.
                    memoryStream.Position = 0;
                    BitmapImage bitmap = new BitmapImage();

                    bitmap.BeginInit();
                    // OnLoad decodes the whole image in EndInit, so the memory stream may be
                    // disposed when this block ends.
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.StreamSource = memoryStream;
                    bitmap.EndInit();
                    // Freezing lets the bitmap created on a worker thread be used on the UI
                    // thread.
                    bitmap.Freeze();

                    return bitmap;
                }
            }, ct);

        return Placeholder;
    }
}

public sealed class PlayerException : System.Exception
{
    public PlayerException()
    {
    }

    public PlayerException(string message)
      : base(message)
    {
    }
}
