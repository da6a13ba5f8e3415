-- Tables read by UserGroupList, with the rows UserGroupListTests expects.
DROP TABLE IF EXISTS sync_users;
DROP TABLE IF EXISTS user_groups;
CREATE TABLE user_groups (group_id int PRIMARY KEY, group_description text NOT NULL);
CREATE TABLE sync_users (user_name text NOT NULL, group_id int NOT NULL REFERENCES user_groups);
INSERT INTO user_groups VALUES (1, 'Installers'), (2, 'Technicians'), (3, 'Guests');
INSERT INTO sync_users VALUES ('anna', 1), ('bruno', 1), ('carla', 2);
