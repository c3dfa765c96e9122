/*
 * Declares contracts for flushing cell caches, setting an image URL, and models that fill an Items
 * list and report completion through a callback.
 */
using Velrivel.Forms.Galralin;
using System;
using System.Collections.Generic;

namespace Velrivel.Forms
{
    public interface IFastCellCacheInstance
    {
        IFastCellCache I();
    }

    public interface IFastCellCache
    {
        void FlushAllCaches();
    }

    public interface ICachedImageProvider
    {
        void SetImageUrl(string imageUrl);
    }

    public interface IGalralinModel {
        List<GalralinItem> Items { get; set; }

        void LoadData(Action action);
    }
}
