CREATE TABLE database_info (version integer NOT NULL, app_border_color text);
INSERT INTO database_info (version) VALUES (1);

CREATE TABLE users (
  user_id serial PRIMARY KEY,
  user_name text NOT NULL UNIQUE,
  hosting_user boolean NOT NULL DEFAULT false,
  skin_style text
);
INSERT INTO users (user_name) VALUES ('admin');
