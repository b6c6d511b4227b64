' Placeholder for Microsoft's WICollectFiles.vbs, not shipped here: on Windows the real script goes beside the tool.
