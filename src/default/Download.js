// Downloads url: the server answers it with an attachment, so the page stays as it is.
function DownloadFile(url) {
    window.location.href = url;
}
