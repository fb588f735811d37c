<?xml version="1.0" encoding="utf-8"?>
<!-- The plain "Jalravia Blue" theme: a style library with no styles, so the controls keep their default look. -->
<styleLibrary />
