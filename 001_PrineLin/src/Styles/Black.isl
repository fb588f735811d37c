<?xml version="1.0" encoding="utf-8"?>
<!-- The plain "Black" theme: a style library with no styles, so the controls keep their default look. -->
<styleLibrary />
