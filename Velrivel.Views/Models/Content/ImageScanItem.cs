/*
 * Describes one scanned picture by its file name and rotation, with the image itself loaded by the
 * base class from a stream factory or from a web address.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;

using Velrivel.Models;

using FFImageLoading.Maui;
using FFImageLoading.Cache;
using Microsoft.Maui.Controls;
using FFImageLoading;

using Newtonsoft.Json;
using FFImageLoading.Transformations;
using FFImageLoading.DataResolverFactories;
using Microsoft.Maui.Controls.Internals;


namespace Velrivel.Views.Models.Content;

public class ImageScanItem : BaseImageFile
{
	int _imageRotation;

	public string FileName { get; set; }

	public int ImageRotation {
		get => _imageRotation;
		set {
			_imageRotation = value;
			// Raises the notice on every assignment, including a repeated value.
			OnPropertyChanged( nameof( ImageRotation ) );
		}
	}


	// itemimage does not start with http => create stream then
	public ImageScanItem(Func<Stream> stream, string filename, int imageRotation) : base( stream ) {
		FileName = filename;
		ImageRotation = imageRotation;
	}

	// itemimage does start with http => create image off web server
	public ImageScanItem(string filename, int imageRotation) : base( filename ) {
		// Here the file name is the same string that is loaded as the web address.
		FileName = filename;
		ImageRotation = imageRotation;
	}
	
}
