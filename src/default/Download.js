// Downloads url in a hidden frame: the server answers it with an attachment, and the page goes on
// with its scripts.
function DownloadFile(url) {
    var frame = document.createElement('iframe');
    frame.style.display = 'none';
    frame.src = url;
    document.body.appendChild(frame);
}
