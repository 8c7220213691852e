/*
 * Defines serializable data holders that raise property-change notifications, built from YouTube
 * Data API objects. Config holds a sortable list of saved video records and a set of video id
 * strings. SavedVideos and MySearchResult copy fields from a Video or a SearchResult and share
 * Form1.ThumbnailDictionary, a cache of raw thumbnail bytes keyed by video id. On a cache miss
 * they download the default thumbnail with the caller's WebClient and store the bytes, so a later
 * object for the same id skips the download.
 */
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;
using WindowsFormsApplication_YouTubeChannel01;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.Http;
using YoutubeExplode;
using YoutubeExplode.Converter;

using File = Google.Apis.YouTube.v3.Data.File;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;

namespace MyYouTube
{
    [Serializable]
    [AddINotifyPropertyChangedInterface]
    class Config
    {
        public SortableBindingList<SavedVideos> Videos { get; set; }
        public HashSet<string> VideoIdList { get; set; }
        /// <summary>
        /// Both collections start empty rather than null, so callers can add to them right after
        /// construction.
        /// </summary>
        public Config()
        {
            Videos = new SortableBindingList<SavedVideos>();
            VideoIdList = new HashSet<string>();
        }
    }

    [Serializable]
    [AddINotifyPropertyChangedInterface]
    class SavedVideos
    {
        public Bitmap Thumbnail { get; set; }
        public String Title { get; set; }
        public DateTime? PublishedAt { get; set; }
        public String Id { get; set; }
        public String FileName { get; set; }
        public String ChannelName { get; set; }
        public String ChannelId { get; set; }
        /// <summary>
        /// Holds the list passed as formatCodes; the constructor assigns the reference, so changes
        /// made through either reference show in both.
        /// </summary>
        public List<int> fmts { get; set; }
        public Google.Apis.YouTube.v3.Data.Video Video { get; set; }

        /// <summary>
        /// Strings start empty and fmts starts as an empty list, so a record made without API data
        /// has no null strings; Thumbnail, PublishedAt and Video stay null.
        /// </summary>
        public SavedVideos()
        {
            Thumbnail = null;
            Title = "";
            PublishedAt = null;
            Id = "";
            FileName = "";
            ChannelName = "";
            ChannelId = "";
            fmts = new List<int>();
            Video = null;

        }

        //保存リスト
        public SavedVideos(Google.Apis.YouTube.v3.Data.Video Video, String Filename, List<int> formatCodes, WebClient wc)
        {
            // Cache hit: the stored bytes are decoded and no network request is made.
            if (Form1.ThumbnailDictionary.ContainsKey(Video.Id))
            {
                byte[] bytes = Form1.ThumbnailDictionary[Video.Id];
                ImageConverter ic = new ImageConverter();
                // The decoded Image is disposed at the end of the block, so only the new Bitmap
                // copy is kept on the record.
                using (Image image = (Image)ic.ConvertFrom(bytes))
                {
                    this.Thumbnail = new Bitmap(image);
                }
            }
            else
            {
                // Cache miss: a blocking download of the default-size thumbnail; the bytes are
                // cached before decoding, so they stay cached even if decoding throws.
                byte[] bytes = wc.DownloadData(Video.Snippet.Thumbnails.Default__.Url);
                Form1.ThumbnailDictionary[Video.Id] = bytes;
                ImageConverter ic = new ImageConverter();
                using (Image image = (Image)ic.ConvertFrom(bytes))
                {
                    this.Thumbnail = new Bitmap(image);
                }
            }
            this.Title = Video.Snippet.Title;
            this.PublishedAt = Video.Snippet.PublishedAt;
            this.Id = Video.Id;
            this.FileName = Filename;
            this.ChannelName = Video.Snippet.ChannelTitle;
            this.ChannelId = Video.Snippet.ChannelId;
            this.fmts = formatCodes;
            this.Video = Video;

        }
    }

    [Serializable]
    [AddINotifyPropertyChangedInterface]
    class MySearchResult
    {
        public Bitmap Thumbnail { get; set; }
        public String Title { get; set; }
        public DateTime? PublishedAt { get; set; }
        public String Id { get; set; }
        public Boolean Download { get; set; }
        public Boolean Downloaded { get; set; }


        //検索リスト
        public MySearchResult(SearchResult sr, WebClient wc)
        {
            // Uses the same cache and id key as SavedVideos, so a thumbnail fetched for a search
            // result is reused when that video is later saved.
            if (Form1.ThumbnailDictionary.ContainsKey(sr.Id.VideoId))
            {
                byte[] bytes = Form1.ThumbnailDictionary[sr.Id.VideoId];
                ImageConverter ic = new ImageConverter();
                using (Image image = (Image)ic.ConvertFrom(bytes))
                {
                    this.Thumbnail = new Bitmap(image);
                }
            }
            else
            {
                byte[] bytes = wc.DownloadData(sr.Snippet.Thumbnails.Default__.Url);
                Form1.ThumbnailDictionary[sr.Id.VideoId] = bytes;
                ImageConverter ic = new ImageConverter();
                using (Image image = (Image)ic.ConvertFrom(bytes))
                {
                    this.Thumbnail = new Bitmap(image);
                }
            }
            this.Title = sr.Snippet.Title;
            this.PublishedAt = sr.Snippet.PublishedAt;
            this.Id = sr.Id.VideoId;
            // Each new result starts marked for download and not yet downloaded.
            this.Download = true;
            this.Downloaded = false;
        }
    }
}
