/*
 * Keeps a bindable image built from a stream factory or a web address and raises change notices
 * for it. The stream path keeps Stream and Image paired, and SetStream swaps both later and
 * switches the loading and edit flags on.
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


public abstract class BaseImageFile : BaseModel
{
	int _contribId = 0;
	ImageSource _image = null;
	Func<System.IO.Stream> _stream = null;
	bool _loadingControl = false;
	bool _editControls = false;

	public int ContribId {
		get => _contribId;
		protected set {
			Set( ref _contribId, value );
		}
	}

	public ImageSource Image {
		get => _image;
		protected set {
			// Notifies on every assignment, even when the same source is set again.
			_image = value;
			OnPropertyChanged();
		}
	}
	
	public Func<Stream> Stream {
		get => _stream;
		set {
			_stream = value;
			OnPropertyChanged();

			OnPropertyChanged( nameof( Image ) );
		}
	}

	public bool LoadingControl {
		get => _loadingControl;
		set {
			Set( ref _loadingControl, value );
		}
	}
	public bool EditControls {
		get => _editControls;
		set {
			Set( ref _editControls, value );
		}
	}

	public virtual bool Error { get; set; }


	protected BaseImageFile(Func<Stream> stream) : base() {
		Stream = stream;
		Image = ImageSource.FromStream( stream );
	}
	
	protected BaseImageFile(string filename) : base() {
		// The Uri constructor throws for a relative or malformed address, and Stream stays null on
		// this path.
		Image = ImageSource.FromUri( new Uri( filename ) );
	}

	public void SetStream(Func<Stream> stream) {
		Stream = stream;
		Image = ImageSource.FromStream(stream);

		// Only this path sets the flags, so construction leaves both false.
		LoadingControl = true;
		EditControls = true;
	}
}
